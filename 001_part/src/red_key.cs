/*
 * Lets the player rebind the action stored under the "RotateKey" preference by clicking a button
 * and then pressing a key. A click sets wait to 1, shows helpText and sends DisableButton to the
 * fourteen sibling controls. While wait is 1, Update polls a fixed list of keys and OnGUI watches
 * for Space. The first matching key is passed by name to the siblings through Check_newKey,
 * cleared from any other action preference holding the same code, written to "RotateKey", shown as
 * the button's label, and announced to UIROOT with UpdateRotKey. Capturing a key, or clicking a
 * second time, sets wait back to 0 and sends EnableButton to the siblings.
 */
using UnityEngine;

/// <summary>
/// All behaviour hangs on the two-state wait field: OnClick enters or leaves capture mode, and
/// Update and OnGUI act only while it is 1. The siblings and helpText are switched in step with
/// that state on every path in and out.
/// </summary>
public class red_key : MonoBehaviour 
{
	
	/// <summary>
	/// Receives the click sound and the UpdateRotKey notice. If it is left empty in the Inspector,
	/// Start fills it with the object tagged MainCamera.
	/// </summary>
	public GameObject UIROOT;
	/// <summary>
	/// Its dfButton component shows the captured key name. The component is looked up again with
	/// GetComponent on every capture rather than being cached.
	/// </summary>
	public MonoBehaviour oBotaoMain;
	/// <summary>
	/// Prompt object. It is made active while waiting for a key and inactive once a key is captured
	/// or the capture is cancelled.
	/// </summary>
	public GameObject helpText;
	/// <summary>
	/// Capture mode: 0 means idle and 1 means listening. Being public, it can be preset in the
	/// Inspector, and a starting value of 1 begins listening without a click. Any other value acts
	/// like 0 in Update and OnGUI, but it sends OnClick into its cancel branch, which then resets
	/// it to 0.
	/// </summary>
	public int wait;

	/// <summary>
	/// The fourteen controls from tab1 through key10 all receive the same three messages:
	/// DisableButton while listening, EnableButton afterwards, and Check_newKey with the name of
	/// each captured key. Each must be assigned, because every one is dereferenced without a null
	/// check.
	/// </summary>
	public MonoBehaviour tab1;
	public MonoBehaviour tab2;
	public MonoBehaviour tab3;
	public MonoBehaviour tab4;
	public MonoBehaviour back;
	public MonoBehaviour key2;
	public MonoBehaviour key3;
	public MonoBehaviour key4;
	public MonoBehaviour key5;
	public MonoBehaviour key6;
	public MonoBehaviour key7;
	public MonoBehaviour key8;
	public MonoBehaviour key9;
	public MonoBehaviour key10;

	
	/// <summary>
	/// Runs once before the first Update. A reference set in the Inspector is kept, and only a null
	/// one is replaced. If no object carries the MainCamera tag, FindWithTag returns null and
	/// UIROOT stays null.
	/// </summary>
	public void Start()
	{
		if (UIROOT == null) 
			{
				UIROOT = (GameObject.FindWithTag("MainCamera") as GameObject);
			}  
	}
	
	/// <summary>
	/// Broadcasts a freshly captured key name, such as "A" or "KeypadEnter", to all fourteen
	/// siblings. Unity's SendMessage calls a method named Check_newKey on every script on each
	/// target's GameObject, synchronously and in the order listed. The argument is the KeyCode name
	/// as a string, not its numeric code. With the default options, a target that has no such
	/// method logs an error.
	/// </summary>
	public void CheckOtherKeys(string tecla)
	{
		tab1.SendMessage("Check_newKey", tecla);
		tab2.SendMessage("Check_newKey", tecla);
		tab3.SendMessage("Check_newKey", tecla);
		tab4.SendMessage("Check_newKey", tecla);
		back.SendMessage("Check_newKey", tecla);
		key2.SendMessage("Check_newKey", tecla);
		key3.SendMessage("Check_newKey", tecla);
		key4.SendMessage("Check_newKey", tecla);
		key5.SendMessage("Check_newKey", tecla);
		key6.SendMessage("Check_newKey", tecla);
		key7.SendMessage("Check_newKey", tecla);
		key8.SendMessage("Check_newKey", tecla);
		key9.SendMessage("Check_newKey", tecla);
		key10.SendMessage("Check_newKey", tecla);
	}
	
	/// <summary>
	/// Keeps action keys unique. For each of the eleven action preferences, it reads the stored
	/// integer KeyCode and resets that entry to 0 when it equals codigoTecla. GetInt returns 0 for
	/// a missing entry, so unset actions never match a real key passed here. Example: if "UpKey"
	/// holds (int)KeyCode.W and the player captures W, UpKey becomes 0 and the other entries are
	/// left untouched.
	/// </summary>
	public void CheckPlayerPrefs(int codigoTecla)
	{
		// pref1 is reused for every entry. Each check is independent, so several actions that
		// share the same code are all cleared in one call.
		int pref1 = PlayerPrefs.GetInt("PauseKey");
		if (pref1 == codigoTecla)
		{
			PlayerPrefs.SetInt("PauseKey",0);	
		}	
		
		pref1 = PlayerPrefs.GetInt("CreateKeyGroup");
		if (pref1 == codigoTecla)
		{
			PlayerPrefs.SetInt("CreateKeyGroup",0);	
		}	
		
		pref1 = PlayerPrefs.GetInt("HideGuiKey");
		if (pref1 == codigoTecla)
		{
			PlayerPrefs.SetInt("HideGuiKey",0);	
		}	
		
		pref1 = PlayerPrefs.GetInt("BirdViewKey");
		if (pref1 == codigoTecla)
		{
			PlayerPrefs.SetInt("BirdViewKey",0);	
		}	
		
		pref1 = PlayerPrefs.GetInt("UpdateZinKey");
		if (pref1 == codigoTecla)
		{
			PlayerPrefs.SetInt("UpdateZinKey",0);	
		}	
		
		pref1 = PlayerPrefs.GetInt("UpdateZOutKey");
		if (pref1 == codigoTecla)
		{
			PlayerPrefs.SetInt("UpdateZOutKey",0);	
		}	
		
		pref1 = PlayerPrefs.GetInt("UpKey");
		if (pref1 == codigoTecla)
		{
			PlayerPrefs.SetInt("UpKey",0);	
		}	
		
		pref1 = PlayerPrefs.GetInt("DownKey");
		if (pref1 == codigoTecla)
		{
			PlayerPrefs.SetInt("DownKey",0);	
		}	
		
		pref1 = PlayerPrefs.GetInt("LeftKey");
		if (pref1 == codigoTecla)
		{
			PlayerPrefs.SetInt("LeftKey",0);	
		}	
		
		pref1 = PlayerPrefs.GetInt("RightKey");
		if (pref1 == codigoTecla)
		{
			PlayerPrefs.SetInt("RightKey",0);	
		}	
		
		// RotateKey itself is checked too. If it already holds codigoTecla, it is set to 0 here
		// and then set back to that same code by the caller, so its stored value ends up
		// unchanged.
		pref1 = PlayerPrefs.GetInt("RotateKey");
		if (pref1 == codigoTecla)
		{
			PlayerPrefs.SetInt("RotateKey",0);	
		}			
	}	
	
	
	/// <summary>
	/// Click handler for the df UI event, and the only way to toggle capture mode from the UI. From
	/// idle, it plays the click sound, shows helpText and sends DisableButton to all fourteen
	/// siblings. From listening, it cancels instead: the same sound plays, helpText is hidden, the
	/// siblings get EnableButton, wait returns to 0, and no preference is written.
	/// </summary>
	public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)  
	{ 
		if (wait == 0)
		{
			// Setting wait to 1 is what arms Update and OnGUI; nothing else in this class starts
			// listening.
			wait = 1;
			// mouse_click_sfx is sent to UIROOT on both paths, so UIROOT must be non-null before
			// the first click.
			UIROOT.SendMessage("mouse_click_sfx");
			// helpText is shown only while listening. Every exit path hides it again: a capture in
			// Update, a Space capture in OnGUI, or a second click.
			helpText.active = true;
			
            tab1.SendMessage("DisableButton");
			tab2.SendMessage("DisableButton");
			tab3.SendMessage("DisableButton");
			tab4.SendMessage("DisableButton");
			back.SendMessage("DisableButton");
			key2.SendMessage("DisableButton");
			key3.SendMessage("DisableButton");
			key4.SendMessage("DisableButton");
			key5.SendMessage("DisableButton");
			key6.SendMessage("DisableButton");
			key7.SendMessage("DisableButton");
			key8.SendMessage("DisableButton");
			key9.SendMessage("DisableButton");
			key10.SendMessage("DisableButton");
		}
		else
		{
			// Cancel path: the stored RotateKey and the button label are left as they were before
			// the capture began.
			UIROOT.SendMessage("mouse_click_sfx");
			helpText.active = false;
			
	        tab1.SendMessage("EnableButton");
			tab2.SendMessage("EnableButton");
			tab3.SendMessage("EnableButton");
		    tab4.SendMessage("EnableButton");
			back.SendMessage("EnableButton");
			key2.SendMessage("EnableButton");
		    key3.SendMessage("EnableButton");
		    key4.SendMessage("EnableButton");
		    key5.SendMessage("EnableButton");
		    key6.SendMessage("EnableButton");
		    key7.SendMessage("EnableButton");
		    key8.SendMessage("EnableButton");
		    key9.SendMessage("EnableButton");
		    key10.SendMessage("EnableButton");
			
			// Reset last, after the siblings are re-enabled, which returns to idle so the next
			// click starts a fresh capture.
			wait = 0;
		}
	}
	
	/// <summary>
	/// Polls for the new key once per frame while wait is 1. The else-if chain stops at the first
	/// listed key that went down this frame, so if A and W go down together, A is taken and W is
	/// ignored. Only the keys listed here are accepted. Letters C, F, M, R, T, U and Y, the number
	/// row and every other unlisted key fall through all branches, so wait stays 1 and listening
	/// continues. Space is not in this chain.
	/// </summary>
	public void Update()
	{
		if (wait == 1)
		{
			// Each branch below runs the same sequence for its own key: notify the siblings, clear
			// duplicates, relabel the button, leave capture mode, store RotateKey and notify
			// UIROOT. When adding a key, copy a whole branch and keep the display string, the
			// CheckPlayerPrefs argument and the stored code on the same KeyCode.
			if (Input.GetKeyDown(KeyCode.A))
			{
				// Precondition: oBotaoMain's GameObject must carry a dfButton, since btn is used
				// below without a null check.
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
				// The siblings are told before the preferences are touched. Anything they read
				// from PlayerPrefs inside Check_newKey therefore still sees the old values.
				CheckOtherKeys("A");
				// Must run before the SetInt on RotateKey below. In the reverse order, RotateKey
				// would be found equal to the new code and reset to 0.
				CheckPlayerPrefs((int)KeyCode.A);						
				btn.textColor = Color.white;
				btn.text = btn.text = @"A";				
				// Leaving capture mode here is what lets the re-enable block at the end of Update
				// run in this same frame.
				wait = 0;
				helpText.active = false;
				// Setting enabled to false and then true runs the component's OnDisable and
				// OnEnable immediately, within this frame.
				btn.enabled = false;
   				btn.enabled = true;
						
				// tecla holds the integer value of the KeyCode. PlayerPrefs stores only ints,
				// floats and strings, so the enum is saved as a number and has to be cast back to
				// KeyCode when it is read.
				int tecla = 0;
				tecla = (int)KeyCode.A;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				// When UpdateRotKey arrives, RotateKey has already been written, so the receiver
				// can read the new value at once.
				UIROOT.SendMessage("UpdateRotKey");
			}
			
			else if (Input.GetKeyDown(KeyCode.B))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
				CheckOtherKeys("B");
				CheckPlayerPrefs((int)KeyCode.B);						
				btn.textColor = Color.white;
				btn.text = @"B";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.B;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.D))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
				CheckOtherKeys("D");
				CheckPlayerPrefs((int)KeyCode.D);						
				btn.textColor = Color.white;
				btn.text = @"D";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.D;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.E))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
				CheckOtherKeys("E");
				CheckPlayerPrefs((int)KeyCode.E);						
				btn.textColor = Color.white;
				btn.text = @"E";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.E;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.G))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
				CheckOtherKeys("G");
				CheckPlayerPrefs((int)KeyCode.G);						
				btn.textColor = Color.white;
				btn.text = @"G";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.G;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
			}
			
			else if (Input.GetKeyDown(KeyCode.H))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("H");
		        CheckPlayerPrefs((int)KeyCode.H);						
				btn.textColor = Color.white;
				btn.text = @"H";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.H;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
			}
			
			else if (Input.GetKeyDown(KeyCode.I))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("I");
		        CheckPlayerPrefs((int)KeyCode.I);						
				btn.textColor = Color.white;
				btn.text = @"I";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.I;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.J))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("J");
		        CheckPlayerPrefs((int)KeyCode.J);						
				btn.textColor = Color.white;
				btn.text = @"J";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.J;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.K))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("K");
		        CheckPlayerPrefs((int)KeyCode.K);						
				btn.textColor = Color.white;
				btn.text = @"K";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.K;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.L))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("L");
		        CheckPlayerPrefs((int)KeyCode.L);						
				btn.textColor = Color.white;
				btn.text = @"L";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.L;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.N))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("N");
		        CheckPlayerPrefs((int)KeyCode.N);						
				btn.textColor = Color.white;
				btn.text = @"N";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.N;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.O))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("O");
		        CheckPlayerPrefs((int)KeyCode.O);						
				btn.textColor = Color.white;
				btn.text = @"O";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.O;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.P))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("P");
		        CheckPlayerPrefs((int)KeyCode.P);						
				btn.textColor = Color.white;
				btn.text = @"P";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.P;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.Q))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Q");
		        CheckPlayerPrefs((int)KeyCode.Q);						
				btn.textColor = Color.white;
				btn.text = @"Q";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.Q;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.S))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("S");
		        CheckPlayerPrefs((int)KeyCode.S);						
				btn.textColor = Color.white;
				btn.text = @"S";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.S;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.V))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("V");
		        CheckPlayerPrefs((int)KeyCode.V);						
				btn.textColor = Color.white;
				btn.text = @"V";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.V;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.W))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("W");
		        CheckPlayerPrefs((int)KeyCode.W);						
				btn.textColor = Color.white;
				btn.text = @"W";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.W;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.X))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("X");
		        CheckPlayerPrefs((int)KeyCode.X);						
				btn.textColor = Color.white;
				btn.text = @"X";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.X;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.Z))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Z");
		        CheckPlayerPrefs((int)KeyCode.Z);						
				btn.textColor = Color.white;
				btn.text = @"Z";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.Z;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.Backspace))
			{
				// The named keys start here. The label is the KeyCode name, for example
				// "Backspace", not a printable character.
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Backspace");
		        CheckPlayerPrefs((int)KeyCode.Backspace);						
				btn.textColor = Color.white;
				btn.text = @"Backspace";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.Backspace;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.Delete))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Delete");
		        CheckPlayerPrefs((int)KeyCode.Delete);						
				btn.textColor = Color.white;
				btn.text = @"Delete";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.Delete;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.Tab))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Tab");
		        CheckPlayerPrefs((int)KeyCode.Tab);						
				btn.textColor = Color.white;
				btn.text = @"Tab";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.Tab;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.Clear))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Clear");
		        CheckPlayerPrefs((int)KeyCode.Clear);						
				btn.textColor = Color.white;
				btn.text = @"Clear";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.Clear;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if (Input.GetKeyDown(KeyCode.Return))
			{
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Return");
		        CheckPlayerPrefs((int)KeyCode.Return);						
				btn.textColor = Color.white;
				btn.text = @"Return";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
				
				int tecla = 0;
				tecla = (int)KeyCode.Return;
				PlayerPrefs.SetInt("RotateKey" ,tecla);
				UIROOT.SendMessage("UpdateRotKey");
				
			}
			
			else if(Input.GetKeyDown(KeyCode.Keypad0)){
				
				// Keypad keys are separate KeyCodes from the number row, so Keypad0 is accepted
				// here while the top-row 0 is not in the chain.
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Keypad0");
		        CheckPlayerPrefs((int)KeyCode.Keypad0);						
				btn.textColor = Color.white;
				btn.text = @"Keypad0";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.Keypad0;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.Keypad1)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Keypad1");
		        CheckPlayerPrefs((int)KeyCode.Keypad1);						
				btn.textColor = Color.white;
				btn.text = @"Keypad1";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.Keypad1;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.Keypad2)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Keypad2");
		        CheckPlayerPrefs((int)KeyCode.Keypad2);						
				btn.textColor = Color.white;
				btn.text = @"Keypad2";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.Keypad2;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.Keypad3)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Keypad3");
		        CheckPlayerPrefs((int)KeyCode.Keypad3);						
				btn.textColor = Color.white;
				btn.text = @"Keypad3";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.Keypad3;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.Keypad4)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Keypad4");
		        CheckPlayerPrefs((int)KeyCode.Keypad4);						
				btn.textColor = Color.white;
				btn.text = @"Keypad4";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.Keypad4;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.Keypad5)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Keypad5");
		        CheckPlayerPrefs((int)KeyCode.Keypad5);						
				btn.textColor = Color.white;
				btn.text = @"Keypad5";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.Keypad5;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.Keypad6)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Keypad6");
		        CheckPlayerPrefs((int)KeyCode.Keypad6);						
				btn.textColor = Color.white;
				btn.text = @"Keypad6";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.Keypad6;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.Keypad7)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Keypad7");
		        CheckPlayerPrefs((int)KeyCode.Keypad7);						
				btn.textColor = Color.white;
				btn.text = @"Keypad7";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.Keypad7;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.Keypad8)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Keypad8");
		        CheckPlayerPrefs((int)KeyCode.Keypad8);						
				btn.textColor = Color.white;
				btn.text = @"Keypad8";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.Keypad8;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.Keypad9)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Keypad9");
		        CheckPlayerPrefs((int)KeyCode.Keypad9);						
				btn.textColor = Color.white;
				btn.text = @"Keypad9";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.Keypad9;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.KeypadPeriod)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("KeypadPeriod");
		        CheckPlayerPrefs((int)KeyCode.KeypadPeriod);						
				btn.textColor = Color.white;
				btn.text = @"KeypadPeriod";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.KeypadPeriod;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.KeypadDivide)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("KeypadDivide");
		        CheckPlayerPrefs((int)KeyCode.KeypadDivide);						
				btn.textColor = Color.white;
				btn.text = @"KeypadDivide";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.KeypadDivide;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.KeypadMultiply)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("KeypadMultiply");
		        CheckPlayerPrefs((int)KeyCode.KeypadMultiply);						
				btn.textColor = Color.white;
				btn.text = @"KeypadMultiply";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.KeypadMultiply;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.KeypadMinus)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("KeypadMinus");
		        CheckPlayerPrefs((int)KeyCode.KeypadMinus);						
				btn.textColor = Color.white;
				btn.text = @"KeypadMinus";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.KeypadMinus;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.KeypadPlus)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("KeypadPlus");
		        CheckPlayerPrefs((int)KeyCode.KeypadPlus);						
				btn.textColor = Color.white;
				btn.text = @"KeypadPlus";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.KeypadPlus;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.KeypadEnter)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("KeypadEnter");
		        CheckPlayerPrefs((int)KeyCode.KeypadEnter);						
				btn.textColor = Color.white;
				btn.text = @"KeypadEnter";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.KeypadEnter;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.KeypadEquals)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("KeypadEquals");
		        CheckPlayerPrefs((int)KeyCode.KeypadEquals);						
				btn.textColor = Color.white;
				btn.text = @"KeypadEquals";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.KeypadEquals;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.UpArrow)){
				
				// Arrow keys can be bound even if UpKey, DownKey, LeftKey or RightKey already use
				// them. In that case CheckPlayerPrefs clears whichever of those held the same
				// code.
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("UpArrow");
		        CheckPlayerPrefs((int)KeyCode.UpArrow);						
				btn.textColor = Color.white;
				btn.text = @"UpArrow";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.UpArrow;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.DownArrow)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("DownArrow");
		        CheckPlayerPrefs((int)KeyCode.DownArrow);						
				btn.textColor = Color.white;
				btn.text = @"DownArrow";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.DownArrow;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.RightArrow)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("RightArrow");
		        CheckPlayerPrefs((int)KeyCode.RightArrow);						
				btn.textColor = Color.white;
				btn.text = @"RightArrow";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.RightArrow;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.LeftArrow)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("LeftArrow");
		        CheckPlayerPrefs((int)KeyCode.LeftArrow);						
				btn.textColor = Color.white;
				btn.text = @"LeftArrow";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.LeftArrow;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.Insert)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Insert");
		        CheckPlayerPrefs((int)KeyCode.Insert);						
				btn.textColor = Color.white;
				btn.text = @"Insert";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.Insert;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.Home)){
				
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Home");
		        CheckPlayerPrefs((int)KeyCode.Home);						
				btn.textColor = Color.white;
				btn.text = @"Home";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.Home;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			else if(Input.GetKeyDown(KeyCode.End)){
				
				// Last branch of the chain. A key appended after it has the lowest priority when
				// several keys go down in one frame.
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("End");
		        CheckPlayerPrefs((int)KeyCode.End);						
				btn.textColor = Color.white;
				btn.text = @"End";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
					
				int tecla = 0;
				tecla = (int)KeyCode.End;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
			}		
			
			
			
			// Se qualquer tecla pressionada, reabilite os botões! //
  			if (wait == 0)
		    {
				// Reached only in a frame where a listed key was just captured. The enclosing
				// check required wait to be 1 on entry, and a branch has just set it to 0; frames
				// with no match skip this block and keep the siblings disabled.
				tab1.SendMessage("EnableButton");
				tab2.SendMessage("EnableButton");
				tab3.SendMessage("EnableButton");
				tab4.SendMessage("EnableButton");
				back.SendMessage("EnableButton");
				key2.SendMessage("EnableButton");
				key3.SendMessage("EnableButton");
				key4.SendMessage("EnableButton");
				key5.SendMessage("EnableButton");
				key6.SendMessage("EnableButton");
				key7.SendMessage("EnableButton");
				key8.SendMessage("EnableButton");
				key9.SendMessage("EnableButton");
				key10.SendMessage("EnableButton");
		    }		
			
		}	
	}
	
	/// <summary>
	/// Catches Space while listening, which the Update chain does not test. OnGUI can run several
	/// times per frame, once per GUI event, and Event.current is checked for a key event whose
	/// keyCode is Space. Because wait drops to 0 on the first match, later events in the same frame
	/// are ignored. isKey is true for both key-down and key-up events, so a Space release seen
	/// while listening also captures Space.
	/// </summary>
	void OnGUI () 
	{
		if (wait == 1)
		{
			//para o botão spacebar//
			Event e = Event.current;
			
            if (e.isKey && e.keyCode == KeyCode.Space)
			{
				// Same steps and the same ordering as an Update branch: Check_newKey and
				// CheckPlayerPrefs run before RotateKey is written, so RotateKey is not cleared
				// after being set.
				dfButton btn = oBotaoMain.GetComponent<dfButton>();
		        CheckOtherKeys("Space");
		        CheckPlayerPrefs((int)KeyCode.Space);						
				btn.textColor = Color.white;
				btn.text = @"Space";
				wait = 0;
				helpText.active = false;
				btn.enabled = false;
   				btn.enabled = true;
						
				int tecla = 0;
				tecla = (int)KeyCode.Space;
				PlayerPrefs.SetInt("RotateKey",tecla);	
				UIROOT.SendMessage("UpdateRotKey");
				
				// The re-enable is repeated here because Update's re-enable block runs only in the
				// frame where one of its own branches resets wait. Once OnGUI sets wait to 0, the
				// next Update skips the whole capture block.
				tab1.SendMessage("EnableButton");
				tab2.SendMessage("EnableButton");
				tab3.SendMessage("EnableButton");
				tab4.SendMessage("EnableButton");
				back.SendMessage("EnableButton");
				key2.SendMessage("EnableButton");
				key3.SendMessage("EnableButton");
				key4.SendMessage("EnableButton");
				key5.SendMessage("EnableButton");
				key6.SendMessage("EnableButton");
				key7.SendMessage("EnableButton");
				key8.SendMessage("EnableButton");
				key9.SendMessage("EnableButton");
				key10.SendMessage("EnableButton");
			
				
			}
			
			//fim só do botão space//
			
		}

    }
	
}
