/*
 * Lets the player rebind one action by clicking this button and then pressing a key, saving the
 * result under the PlayerPrefs entry "UpdateZOutKey". A click through OnClick sets the shared wait
 * flag to 1, shows helpText and sends DisableButton to the fourteen sibling buttons; a second
 * click reverses all of that without saving anything. While wait is 1, Update polls a fixed list
 * of keys and OnGUI watches for Space. The first recognized key is sent to the siblings through
 * Check_newKey, cleared from every other stored binding by CheckPlayerPrefs, shown on the
 * oBotaoMain label, saved, and announced to UIROOT. Setting wait back to 0 ends listening and
 * re-enables the siblings.
 */
using UnityEngine;

public class ZoomOut : MonoBehaviour {
	
	/// <summary>
	/// Receives the mouse_click_sfx and UpdateZOutKey messages. When it is left unassigned in the
	/// Inspector, Start fills it with the object tagged MainCamera.
	/// </summary>
	public GameObject UIROOT;
	/// <summary>
	/// Object whose dfButton shows the captured key name. Its dfButton is fetched with GetComponent
	/// on each capture and is not cached.
	/// </summary>
	public MonoBehaviour oBotaoMain;
	/// <summary>
	/// Prompt that is visible only while a key is awaited. Every path that sets wait to 0 also
	/// hides it.
	/// </summary>
	public GameObject helpText;
	/// <summary>
	/// Listening state shared by OnClick, Update and OnGUI. 0 means idle, and 1 means the next
	/// recognized key press becomes the new binding. No other value is ever written here.
	/// </summary>
	public int wait= 0;
	/// <summary>
	/// These fourteen references (four tabs, back, and key2 through key10) are the sibling buttons.
	/// Each one receives DisableButton, EnableButton and Check_newKey through SendMessage, so an
	/// unassigned one throws a NullReferenceException at the first such call.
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
	/// Runs once before the first Update, so UIROOT is resolved before any click or key press can
	/// use it.
	/// </summary>
	public void Start(){
		
		
		// An Inspector assignment takes priority. FindWithTag returns null when no active object
		// carries the tag, and then every later UIROOT.SendMessage call throws.
		if (UIROOT == null){
			UIROOT = GameObject.FindWithTag("MainCamera");
		}
		
	}
	
	/// <summary>
	/// Sends the chosen key name, such as "A" or "Keypad0", to every sibling under the message
	/// Check_newKey, before this button's own label changes. How each sibling reacts is up to its
	/// own handler. With the default SendMessage options, a receiver that lacks the method logs an
	/// error.
	/// </summary>
	public void CheckOtherKeys(string tecla){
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
	/// Keeps one key from being bound to two actions: each of the eleven stored bindings whose
	/// value equals codigoTecla is reset to 0. UpdateZOutKey is among them, so it can be zeroed
	/// here and is then overwritten by the caller. Example: if PauseKey holds 107 and K (107) is
	/// pressed, PauseKey becomes 0 and UpdateZOutKey ends as 107.
	/// </summary>
	public void CheckPlayerPrefs(int codigoTecla){
		
		
		// GetInt returns 0 for a key that was never saved. Because every code passed in from this
		// class is nonzero, an unset binding never matches.
		int key = PlayerPrefs.GetInt("PauseKey");
		if (key == codigoTecla){
			PlayerPrefs.SetInt("PauseKey", 0);
		}
		// Each check reads and writes a different preference key, so the order of the eleven
		// checks does not change the outcome.
		key = PlayerPrefs.GetInt("CreateKeyGroup");
		if (key == codigoTecla){
			PlayerPrefs.SetInt("CreateKeyGroup", 0);
		}
		key = PlayerPrefs.GetInt("HideGuiKey");
		if (key == codigoTecla){
			PlayerPrefs.SetInt("HideGuiKey", 0);
		}
		key = PlayerPrefs.GetInt("BirdViewKey");
		if (key == codigoTecla){
			PlayerPrefs.SetInt("BirdViewKey", 0);
		}
		key = PlayerPrefs.GetInt("UpdateZinKey");
		if (key == codigoTecla){
			PlayerPrefs.SetInt("UpdateZinKey", 0);
		}
		// This is this button's own binding. Clearing it here is harmless because every caller
		// writes the new value right afterwards.
		key = PlayerPrefs.GetInt("UpdateZOutKey");
		if (key == codigoTecla){
			PlayerPrefs.SetInt("UpdateZOutKey", 0);
		}
		key = PlayerPrefs.GetInt("UpKey");
		if (key == codigoTecla){
			PlayerPrefs.SetInt("UpKey", 0);
		}
		key = PlayerPrefs.GetInt("DownKey");
		if (key == codigoTecla){
			PlayerPrefs.SetInt("DownKey", 0);
		}
		key = PlayerPrefs.GetInt("LeftKey");
		if (key == codigoTecla){
			PlayerPrefs.SetInt("LeftKey", 0);
		}
		key = PlayerPrefs.GetInt("RightKey");
		if (key == codigoTecla){
			PlayerPrefs.SetInt("RightKey", 0);
		}
		// RotateKey is the last key guarded. A stored binding that is not listed in this method is
		// not cleared when its key is reused here.
		key = PlayerPrefs.GetInt("RotateKey");
		if (key == codigoTecla){
			PlayerPrefs.SetInt("RotateKey", 0);
		}
		
	}
	
	
	/// <summary>
	/// Toggles listening mode on each click. The dfControl and mouse event arguments are not read.
	/// Both branches first ask UIROOT to play the click sound.
	/// </summary>
	public void OnClick (dfControl control, dfMouseEventArgs mouseEvent) {
		
		
	   // Idle, so start listening. The siblings are disabled, so only this button reacts to clicks
	   // while it waits for a key.
	   if (wait == 0){
			   
			
			// UIROOT must be set by this point, either in the Inspector or by Start, or this first
			// click throws.
			UIROOT.SendMessage("mouse_click_sfx");
			helpText.active = true;
			// These are the same fourteen siblings used in CheckOtherKeys and in the enable
			// blocks. The four lists must name the same objects to stay in step.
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
			// From the next frame, Update and OnGUI begin treating key presses as the new binding.
			wait =1;
	   } else {
		   
			// A second click while listening cancels. The label and the stored preference keep
			// their previous values.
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
			// Back to idle, so Update's key polling and OnGUI's Space check stop from the next
			// call.
			wait = 0;
	   }
	}
	
	/// <summary>
	/// Polls keys only while wait is 1. The else-if chain tests keys in a fixed order and runs at
	/// most one branch per frame, so if A and B go down in the same frame only A is taken. Keys
	/// missing from the chain are ignored and listening continues; Space is handled in OnGUI
	/// instead.
	/// </summary>
	public void Update(){
		
		if (wait == 1){
		
		// Every branch follows the same sequence: notify the siblings, clear duplicate stored
		// bindings, relabel, stop listening, save, then notify UIROOT.
		if ( Input.GetKeyDown(KeyCode.A)  ) {
			
			// Fetched at the start of the branch so the label can be changed further down in this
			// same branch.
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			// The siblings hear about the new key before any stored binding is cleared or this one
			// is saved.
			CheckOtherKeys("A");
			// 97 is the numeric value of KeyCode.A. Each branch passes the value of the KeyCode it
			// tested, so the saved number is the same one that enum member carries.
			CheckPlayerPrefs(97);
			// White text and the key name replace whatever the button showed before.
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "A";
			// Ending listening here also makes the re-enable block at the end of this method run
			// in this same frame.
			wait = 0;
			helpText.active = false;
				
			// Turning the component off and back on runs its OnDisable and OnEnable callbacks
			// within this frame, after the new text and color are set.
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 97;
				
			// Saved only after CheckPlayerPrefs, because that call zeroes this same key when it
			// already held 97.
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			// The message goes out after the value is saved, so a receiver that reads the
			// preference sees 97.
			UIROOT.SendMessage("UpdateZOutKey");
			
		} else if ( Input.GetKeyDown(KeyCode.B)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("B");
			CheckPlayerPrefs(98);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "B";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 98;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.D)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("D");
			CheckPlayerPrefs(100);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "D";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 100;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.E)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("E");
			CheckPlayerPrefs(101);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "E";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 101;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.G)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("G");
			CheckPlayerPrefs(103);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "G";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 103;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.H)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("H");
			CheckPlayerPrefs(104);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "H";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 104;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.I)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("I");
			CheckPlayerPrefs(105);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "I";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 105;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.J)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("J");
			CheckPlayerPrefs(106);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "J";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 106;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.K)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("K");
			CheckPlayerPrefs(107);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "K";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 107;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.L)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("L");
			CheckPlayerPrefs(108);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "L";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 108;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.N)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("N");
			CheckPlayerPrefs(110);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "N";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 110;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.O)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("O");
			CheckPlayerPrefs(111);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "O";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 111;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.P)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("P");
			CheckPlayerPrefs(112);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "P";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 112;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Q)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Q");
			CheckPlayerPrefs(113);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Q";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 113;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.S)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("S");
			CheckPlayerPrefs(115);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "S";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 115;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.V)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("V");
			CheckPlayerPrefs(118);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "V";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 118;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.W)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("W");
			CheckPlayerPrefs(119);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "W";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 119;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.X)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("X");
			CheckPlayerPrefs(120);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "X";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 120;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Z)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Z");
			CheckPlayerPrefs(122);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Z";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 122;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Backspace)  ) {
			
			// Non-letter keys follow the same pattern. The label is the KeyCode name, here
			// "Backspace", and 8 is the value of KeyCode.Backspace.
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Backspace");
			CheckPlayerPrefs(8);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Backspace";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 8;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Delete)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Delete");
			CheckPlayerPrefs(127);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Delete";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 127;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Tab)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Tab");
			CheckPlayerPrefs(9);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Tab";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 9;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Clear)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Clear");
			CheckPlayerPrefs(12);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Clear";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 12;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Return)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Return");
			CheckPlayerPrefs(13);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Return";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 13;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Keypad0)  ) {
			
			// Keypad keys use codes from 256 upward, so in CheckPlayerPrefs they never match the
			// letter codes 97 to 122.
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Keypad0");
			CheckPlayerPrefs(256);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Keypad0";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 256;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Keypad1)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Keypad1");
			CheckPlayerPrefs(257);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Keypad1";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 257;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Keypad2)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Keypad2");
			CheckPlayerPrefs(258);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Keypad2";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 258;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Keypad3)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Keypad3");
			CheckPlayerPrefs(259);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Keypad3";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 259;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Keypad4)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Keypad4");
			CheckPlayerPrefs(260);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Keypad4";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 260;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Keypad5)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Keypad5");
			CheckPlayerPrefs(261);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Keypad5";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 261;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Keypad6)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Keypad6");
			CheckPlayerPrefs(262);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Keypad6";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 262;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Keypad7)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Keypad7");
			CheckPlayerPrefs(263);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Keypad7";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 263;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Keypad8)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Keypad8");
			CheckPlayerPrefs(264);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Keypad8";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 264;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Keypad9)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Keypad9");
			CheckPlayerPrefs(265);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Keypad9";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 265;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.KeypadPeriod)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("KeypadPeriod");
			CheckPlayerPrefs(266);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "KeypadPeriod";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 266;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.KeypadDivide)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("KeypadDivide");
			CheckPlayerPrefs(267);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "KeypadDivide";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 267;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.KeypadMultiply)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("KeypadMultiply");
			CheckPlayerPrefs(268);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "KeypadMultiply";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 268;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.KeypadMinus)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("KeypadMinus");
			CheckPlayerPrefs(269);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "KeypadMinus";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 269;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.KeypadPlus)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("KeypadPlus");
			CheckPlayerPrefs(270);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "KeypadPlus";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 270;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.KeypadEnter)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("KeypadEnter");
			CheckPlayerPrefs(271);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "KeypadEnter";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 271;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.KeypadEquals)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("KeypadEquals");
			CheckPlayerPrefs(272);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "KeypadEquals";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 272;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.UpArrow)  ) {
			
			// Arrow keys use 273 to 276. If one of them is already stored under any of the eleven
			// bindings, such as UpKey, CheckPlayerPrefs resets that binding to 0.
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("UpArrow");
			CheckPlayerPrefs(273);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "UpArrow";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 273;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.DownArrow)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("DownArrow");
			CheckPlayerPrefs(274);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "DownArrow";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 274;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.RightArrow)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("RightArrow");
			CheckPlayerPrefs(275);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "RightArrow";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 275;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.LeftArrow)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("LeftArrow");
			CheckPlayerPrefs(276);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "LeftArrow";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 276;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Insert)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Insert");
			CheckPlayerPrefs(277);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Insert";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 277;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.Home)  ) {
			
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("Home");
			CheckPlayerPrefs(278);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "Home";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 278;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} else if ( Input.GetKeyDown(KeyCode.End)  ) {
			
			// End is the last key in the chain. A new key needs its own branch, with the KeyCode,
			// label string and number kept in agreement.
			dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
			CheckOtherKeys("End");
			CheckPlayerPrefs(279);
			botaoDaFrente.textColor = Color.white;
			botaoDaFrente.text = "End";
			wait = 0;
			helpText.active = false;
				
			botaoDaFrente.enabled = false;
			botaoDaFrente.enabled = true;
				
			int key = 0;
				
			key = 279;
				
			PlayerPrefs.SetInt("UpdateZOutKey", key);
			UIROOT.SendMessage("UpdateZOutKey");
			
			
		} 
		
		
		
		
		// This block sits inside the wait == 1 check, so it is true only on the frame a branch
		// above has just run. It sends EnableButton to all fourteen siblings once per capture.
		if (wait == 0){
				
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
	/// Captures Space from GUI key events instead of through Update's polling chain. OnGUI can run
	/// several times per frame, and Event.isKey is true for both key-down and key-up events.
	/// Setting wait to 0 on the first matching event makes every later event skip this block.
	/// </summary>
	private void OnGUI(){
		if (wait == 1){
		 
		    Event e = Event.current;
    		if (e.isKey)
    		{
        		// Only Space is checked here. Other key events pass through with no effect.
        		if (e.keyCode == KeyCode.Space)
				{
					
					dfButton botaoDaFrente = oBotaoMain.GetComponent<dfButton>();
					CheckOtherKeys("Space");
					// 32 is the value of KeyCode.Space. It is checked against the stored bindings
					// the same way as the codes in Update.
					CheckPlayerPrefs(32);
					botaoDaFrente.textColor = Color.white;
					botaoDaFrente.text = "Space";
					wait = 0;
					helpText.active = false;
				
					botaoDaFrente.enabled = false;
					botaoDaFrente.enabled = true;
				
					int key = 0;
				
					key = 32;
				
					// Written after CheckPlayerPrefs for the same reason as in Update: that call
					// may have just zeroed this key.
					PlayerPrefs.SetInt("UpdateZOutKey", key);
					UIROOT.SendMessage("UpdateZOutKey");
			
					// Update's re-enable block does not run for this capture, because wait is
					// already 0 when Update next tests it. That is why the siblings are enabled
					// here instead.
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
		
	}
	
	

}
