/*
 * Lets the player bind one game action to a keyboard key from a settings screen. A click (OnClick)
 * toggles a listening state kept in wait. Starting to listen plays a click sound through UIROOT,
 * shows helpText and sends DisableButton to the fourteen sibling controls. Clicking again cancels
 * and re-enables them. While wait is 1, Update polls a fixed list of keys every frame and handles
 * the first one found pressed: it announces the key's name to the siblings, zeroes any stored
 * binding that already held the same integer code, writes the code under the PlayerPrefs entry
 * chosen by tipoKey, and asks UIROOT to reload that action. The key's name then becomes the label
 * of oBotaoMain, listening stops, and the siblings are enabled again in the same frame.
 */
using UnityEngine;


/// <summary>
/// One instance drives one rebind button. Every reference field below is used without a null check,
/// so each one must be assigned, or resolvable in Start for UIROOT, before the first click.
/// Otherwise the first SendMessage or property access on it throws a NullReferenceException.
/// </summary>
public class ScrollKeys : MonoBehaviour {

/// <summary>
/// Receives every broadcast message from this component: the click sound request and the per-action
/// Update…Key reload calls. If it is left empty in the inspector, Start fills it with the
/// MainCamera-tagged object.
/// </summary>
public GameObject UIROOT;

/// <summary>
/// Holds the button whose label shows the captured key. Its dfButton is fetched again with
/// GetComponent on each capture rather than cached. If that object has no dfButton, GetComponent
/// returns null and the label assignments throw.
/// </summary>
public MonoBehaviour oBotaoMain;	

/// <summary>
/// Visible only while listening. OnClick turns it on when capture starts and off on cancel, and
/// each successful capture in Update turns it off.
/// </summary>
public GameObject helpText;

/// <summary>
/// The capture state: 0 means idle and 1 means Update is listening for a key. OnClick flips it both
/// ways, and a capture in Update resets it to 0. It is public, so a value of 1 set in the inspector
/// makes Update listen from the first frame without any click.
/// </summary>
public int wait;


	/// <summary>
	/// Each of tab1 to tab4, back and key2 to key10 receives the same three messages: Check_newKey
	/// with the captured key name, DisableButton when listening starts, and EnableButton when it
	/// ends. SendMessage looks up the method by name on every component of the target's GameObject
	/// at call time.
	/// </summary>
	public MonoBehaviour tab1 ;

	public MonoBehaviour tab2 ;
	public MonoBehaviour tab3; 
	public MonoBehaviour tab4 ;
	public MonoBehaviour back;



	/// <summary>
	/// The nine references key2 through key10 are treated exactly like the tabs in all three
	/// broadcasts. They are always addressed in the same fixed order, after the tabs and back.
	/// </summary>
	public MonoBehaviour key2 ;
	public MonoBehaviour key3 ;
	public MonoBehaviour key4 ;
	public MonoBehaviour key5 ;
	public MonoBehaviour key6 ;
	public MonoBehaviour key7 ;
	public MonoBehaviour key8 ;
	public MonoBehaviour key9 ;
	public MonoBehaviour key10 ;



/// <summary>
/// Selects which PlayerPrefs entry and which UIROOT message a capture targets. Only 0 to 7 have
/// branches in Update. Any other value still clears conflicting bindings, relabels the button and
/// ends listening, but stores nothing for the captured key and sends no reload message.
/// </summary>
public int tipoKey; //0 up //1 down //2 left //3 right //4 pause //5 creategroup //6 hidegui //7 birdview
	
/// <summary>
/// Runs once before the first Update. It only supplies a default for UIROOT and leaves every other
/// field as set in the inspector.
/// </summary>
public void Start () {


		  // The lookup happens only when the inspector left UIROOT empty, so an explicit
		  // assignment always wins over the tag search.
		  if (UIROOT == null) {
			 
				 // FindWithTag returns one active GameObject carrying the tag, or null when there
				 // is none. In that case the first mouse_click_sfx send in OnClick throws.
				 UIROOT = GameObject.FindWithTag("MainCamera");
			
			}
		
}


/// <summary>
/// Passes the name of a just-captured key, such as "A" or "KeypadEnter", to each sibling control as
/// Check_newKey. Update calls it once per capture, before the stored bindings are changed. What a
/// sibling does with the name is decided by its own components.
/// </summary>
public void CheckOtherKeys(string tecla){




		// The sends run in a fixed order: the four tabs, then back, then key2 to key10. With the
		// default SendMessage options, a target that has no Check_newKey method logs an error
		// instead of being skipped silently.
		tab1.	SendMessage("Check_newKey",tecla);
	
		tab2.	SendMessage("Check_newKey",tecla);
		tab3.	SendMessage("Check_newKey",tecla);
		tab4.	SendMessage("Check_newKey",tecla);
	
		back.	SendMessage("Check_newKey",tecla);
		



		// Same broadcast to the nine key buttons. The name string is exactly the text that will
		// also be written to oBotaoMain's label.
		key2.SendMessage("Check_newKey",tecla);
		key3.SendMessage("Check_newKey",tecla);
		key4.SendMessage("Check_newKey",tecla);
		key5.SendMessage("Check_newKey",tecla);
		key6.SendMessage("Check_newKey",tecla);
		key7.SendMessage("Check_newKey",tecla);
		key8.SendMessage("Check_newKey",tecla);
		key9.SendMessage("Check_newKey",tecla);
		key10.SendMessage("Check_newKey",tecla);
		


}


/// <summary>
/// Keeps a captured key code from staying bound to two actions. It reads each of eleven named
/// PlayerPrefs entries and resets to 0 any entry whose value equals codigoTecla. Example: UpKey
/// holds 119 and W (119) is captured for DownKey, so UpKey becomes 0 here before Update writes 119
/// into DownKey.
/// </summary>
public void CheckPlayerPrefs(int codigoTecla){



// GetInt returns 0 for an entry that was never saved. A call with codigoTecla 0 would therefore
// write 0 into every missing entry, creating it. Update only ever passes the non-zero codes listed
// in its branches.
int anterior = PlayerPrefs.GetInt("PauseKey");
		// The comparison is exact integer equality. A match resets the entry to 0, which is the
		// same value an unsaved entry reads as.
		if(anterior == codigoTecla){
		PlayerPrefs.SetInt("PauseKey",0);
		}


// Each following pair repeats the same read, compare and reset pattern for one more entry. Their
// order does not matter, because each entry is checked on its own.
anterior = PlayerPrefs.GetInt("CreateKeyGroup");
		if(anterior == codigoTecla){
		PlayerPrefs.SetInt("CreateKeyGroup",0);
		}

anterior = PlayerPrefs.GetInt("HideGuiKey");
		if(anterior == codigoTecla){
		PlayerPrefs.SetInt("HideGuiKey",0);
		}


	anterior = PlayerPrefs.GetInt("BirdViewKey");
		if(anterior == codigoTecla){
		PlayerPrefs.SetInt("BirdViewKey",0);
		}

	// This entry and UpdateZOutKey below are cleared on a match like the others. A captured key
	// therefore cannot remain stored both here and under the action it was just given.
	anterior = PlayerPrefs.GetInt("UpdateZinKey");
		if(anterior == codigoTecla){
		PlayerPrefs.SetInt("UpdateZinKey",0);
		}


	anterior = PlayerPrefs.GetInt("UpdateZOutKey");
		if(anterior == codigoTecla){
		PlayerPrefs.SetInt("UpdateZOutKey",0);
		}

	// The four direction entries that tipoKey 0 to 3 write are checked here too. If the chosen
	// action already held the same code, it is reset now and written back with the same value a
	// moment later in Update.
	anterior = PlayerPrefs.GetInt("UpKey");
		if(anterior == codigoTecla){
		PlayerPrefs.SetInt("UpKey",0);
		}


	anterior = PlayerPrefs.GetInt("DownKey");
		if(anterior == codigoTecla){
		PlayerPrefs.SetInt("DownKey",0);
		}

	anterior = PlayerPrefs.GetInt("LeftKey");
		if(anterior == codigoTecla){
		PlayerPrefs.SetInt("LeftKey",0);
		}


	anterior = PlayerPrefs.GetInt("RightKey");
		if(anterior == codigoTecla){
		PlayerPrefs.SetInt("RightKey",0);
		}

	// The last of the eleven entries scanned. Resets here change PlayerPrefs only: no UIROOT
	// message is sent for an entry that was zeroed, only for the action being assigned.
	anterior = PlayerPrefs.GetInt("RotateKey");
		if(anterior == codigoTecla){
		PlayerPrefs.SetInt("RotateKey",0);
		}


}

/// <summary>
/// The click handler the button's event system calls with the control and mouse event, both of
/// which are ignored. It is a toggle: the first click starts listening, the next click cancels it.
/// </summary>
public void OnClick(dfControl control, dfMouseEventArgs mouseEvent){
		

		// An idle state means this click starts a capture. Any value other than 0 is treated as
		// listening, so this click falls to the cancel branch.
		if(wait==0){
				// The sound request goes to UIROOT by name. A UIROOT without a mouse_click_sfx
				// method logs an error under SendMessage's default options.
				UIROOT.SendMessage("mouse_click_sfx");

				// The help object is visible for the whole listening period. Cancel and every
				// successful capture both hide it again.
				helpText.active=true;	

			// Sends DisableButton to all fourteen siblings while this control is listening. Each
			// later path out of listening, the cancel click or a capture in Update, sends
			// EnableButton to the same fourteen.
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



			// Arms Update. From the next polled frame on, the first listed key pressed is
			// captured.
			wait=1;

				}else{
			// A second click while listening cancels. No PlayerPrefs entry, label or sibling key
			// name is touched, so the previous binding stays as it was.
			UIROOT.SendMessage("mouse_click_sfx");
				helpText.active=false;	

			// Re-enables the same fourteen controls in the same order they were disabled, undoing
			// the first branch.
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


				// Returns to idle, so Update stops polling and the next click starts a fresh
				// capture.
				wait=0;

			}


}//onclick



/// <summary>
/// Polls the keyboard once per frame, but only while a capture is armed. Input.GetKeyDown is true
/// only on the frame a key goes down, so a key held from before arming is not captured until it is
/// pressed again.
/// </summary>
public void Update () {



	// All capture work, including the final re-enable step, sits inside this test. An idle
	// instance costs one comparison per frame.
	if(wait==1){

		// The branches form one else-if chain, so at most one key is captured per frame. If
		// several listed keys go down in the same frame, the one tested first wins, and
		// LeftControl is tested first. A key with no branch, for example C or F, leaves wait at 1
		// and listening continues.
		if(Input.GetKeyDown(KeyCode.LeftControl)){

						// In this branch the component is fetched before the siblings are
						// notified. In the other branches the order is reversed, which has no
						// effect because the two steps do not depend on each other.
						dfButton botao = oBotaoMain.GetComponent<dfButton>();
	
	// The siblings learn the key name before CheckPlayerPrefs changes any stored value. Whatever
	// they read from PlayerPrefs during Check_newKey is still the old state.
	CheckOtherKeys("LeftControl");
	// 306 is the integer this branch stores for LeftControl. Any of the eleven entries already
	// holding 306 is reset to 0 before the assignment below.
	CheckPlayerPrefs(306);
			// The colour is set both before and after the text in this branch, with the same white
			// value, so the label ends up white either way.
			botao.textColor = Color.white;
			botao.text = "LeftControl";
			botao.textColor = Color.white;

				// Leaving listening here is what the re-enable block at the end of Update detects.
				// That block runs in this same frame.
				wait=0;
				helpText.active=false;
				// Turning the component off and straight back on makes Unity run its disable and
				// enable callbacks within this frame, right after the text change.
				botao.enabled=false;
				botao.enabled=true;

	// The code is held in a local so the eight tipoKey branches below can share one value. It is
	// declared separately in each key branch.
	int recKey= 0;
			recKey = 306;

							// The tipoKey dispatch pairs one PlayerPrefs entry with one UIROOT
							// message. With tipoKey 0 the code goes to UpKey and UpdateUpKey is
							// sent. UIROOT is expected to read the new value when the message
							// arrives, so the write comes first.
							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								// Example: tipoKey 1 with LeftControl stores 306 under DownKey,
								// then asks UIROOT to run UpdateDownKey.
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								// From tipoKey 4 on, the message names use a different pattern
								// (UpdatePause_Key and the like), so entry name and message name
								// cannot be derived from each other. Each pair must be kept in
								// step by hand.
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								// The highest tipoKey handled. An entry or message added for a new
								// action needs a branch like this in every key block, and a
								// matching read in CheckPlayerPrefs.
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
		if(Input.GetKeyDown(KeyCode.A)){
		
		// The A branch repeats the LeftControl steps with name "A" and code 97. Example: with
		// tipoKey 2, LeftKey becomes 97 and UpdateLeftKey is sent. If BirdViewKey held 97, it is
		// reset to 0 first.
		CheckOtherKeys("A");
		CheckPlayerPrefs(97);

						dfButton botao = oBotaoMain.GetComponent<dfButton>();

				botao.text = "A";
			botao.textColor = Color.white;
				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

			int recKey= 0;
			// Every branch writes the same code it passed to CheckPlayerPrefs a few lines earlier.
			// If the two numbers in a block diverged, conflicts would be cleared for one key while
			// another was stored.
			recKey = 97;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

				}else 
	
					if(Input.GetKeyDown(KeyCode.B)){

						// B uses code 98. With tipoKey 5 it is written to CreateKeyGroup and
						// UpdateGroup_Key is sent; any other entry holding 98 is already 0 by
						// then.
						dfButton botao = oBotaoMain.GetComponent<dfButton>();
	
	CheckOtherKeys("B");
	CheckPlayerPrefs(98);
			botao.text = "B";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 98;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.D)){
					// D stores 100. Example: tipoKey 3 puts 100 in RightKey and sends
					// UpdateRightKey. A previous RightKey value is simply overwritten, because
					// only entries equal to 100 were zeroed.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("D");
	CheckPlayerPrefs(100);
			botao.text = "D";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 100;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.E)){
					// E stores 101. With tipoKey 6 it goes to HideGuiKey and UpdateGui_Key is
					// sent; oBotaoMain shows "E".
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("E");
		CheckPlayerPrefs(101);
			botao.text = "E";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 101;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.G)){
					// G stores 103. For tipoKey 7, BirdViewKey becomes 103 and UIROOT gets
					// UpdateBirdV_Key.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();
	
	CheckOtherKeys("G");
	CheckPlayerPrefs(103);
			botao.text = "G";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 103;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.H)){
					// H stores 104. If HideGuiKey held 104 and tipoKey is 0, HideGuiKey is reset
					// to 0 and UpKey becomes 104. Only UpdateUpKey is sent.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("H");
	CheckPlayerPrefs(104);
			botao.text = "H";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;
		int recKey= 0;			
			recKey = 104;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.I)){
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("I");
	CheckPlayerPrefs(105);
			botao.text = "I";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 105;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.J)){
					// J stores 106. With tipoKey 4, PauseKey becomes 106 and UpdatePause_Key is
					// sent.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("J");
	CheckPlayerPrefs(106);
			botao.text = "J";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 106;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}
							}else 
	
	if(Input.GetKeyDown(KeyCode.K)){
					// K stores 107. Capturing it again for an action that already holds 107 resets
					// that entry to 0 and then writes 107 back, so the end state is unchanged
					// apart from the messages.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("K");
	CheckPlayerPrefs(107);
			botao.text = "K";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 107;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.L)){
					// L stores 108. With tipoKey 1, DownKey becomes 108 after any entry holding
					// 108 is reset.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("L");
	CheckPlayerPrefs(108);
			botao.text = "L";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 108;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.N)){
					// N stores 110. Its branch comes after L and before O in the chain, so pressed
					// together with O in one frame, N is the one captured.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("N");
	CheckPlayerPrefs(110);
			botao.text = "N";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 110;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.O)){
					// O stores 111. With tipoKey 2 it lands in LeftKey, and UpdateLeftKey is sent
					// to UIROOT.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("O");
	CheckPlayerPrefs(111);
			botao.text = "O";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 111;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);								
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.P)){
					// P stores 112. With tipoKey 4 it becomes the PauseKey entry, and UIROOT is
					// told through UpdatePause_Key.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("P");
	CheckPlayerPrefs(112);
			botao.text = "P";
			botao.textColor = Color.white;
				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 112;
						
							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Q)){
					// Q stores 113. Example: if UpdateZinKey held 113, CheckPlayerPrefs resets it
					// before the chosen action receives 113.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Q");
	CheckPlayerPrefs(113);
			botao.text = "Q";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 113;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.S)){
					// S stores 115. With tipoKey 1, DownKey becomes 115 and UpdateDownKey is sent.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("S");
	CheckPlayerPrefs(115);
			botao.text = "S";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 115;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.V)){
					// V stores 118. The label text is the literal "V", the same string the
					// siblings received through Check_newKey.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();
	
	CheckOtherKeys("V");
	CheckPlayerPrefs(118);
			botao.text = "V";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 118;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.W)){
					// W stores 119. With tipoKey 0, UpKey becomes 119. If DownKey held 119, it is
					// now 0 and receives no reload message.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();
	
	CheckOtherKeys("W");
	CheckPlayerPrefs(119);
			botao.text = "W";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 119;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.X)){
					// X stores 120. The sequence matches every other letter branch; only the name
					// and the number differ.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("X");
	CheckPlayerPrefs(120);
			botao.text = "X";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 120;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Z)){
					// Z stores 122, the last letter branch. Letters without a branch here produce
					// no capture.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Z");
	CheckPlayerPrefs(122);
			botao.text = "Z";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 122;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Space)){
						// Space stores 32. Its label is the word "Space", so the displayed text
						// and the stored number come from two literals in this block.
						dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Space");
	CheckPlayerPrefs(32);
			botao.text = "Space";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 32;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Backspace)){
					// Backspace stores 8. With tipoKey 6, HideGuiKey becomes 8 and UpdateGui_Key
					// is sent.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Backspace");
	CheckPlayerPrefs(8);
			botao.text = "Backspace";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 8;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

						}else 


	if(Input.GetKeyDown(KeyCode.Delete)){
					// Delete stores 127. Any of the eleven entries holding 127 is reset to 0
					// first.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();
	
	CheckOtherKeys("Delete");
	CheckPlayerPrefs(127);
			botao.text = "Delete";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 127;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}
							
							}else 
	
	if(Input.GetKeyDown(KeyCode.Tab)){
					// Tab stores 9. With tipoKey 5 it goes to CreateKeyGroup, and UpdateGroup_Key
					// is sent.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Tab");
	CheckPlayerPrefs(9);
			botao.text = "Tab";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 9;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Clear)){
					// Clear stores 12. The branch is handled like any other key if the keyboard
					// reports it.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Clear");
	CheckPlayerPrefs(12);
			botao.text = "Clear";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 12;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Return)){
						// Return stores 13. It is tested before KeypadEnter, which has its own
						// branch with 271, so the two are stored as different bindings.
						dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Return");
	CheckPlayerPrefs(13);
			botao.text = "Return";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 13;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Keypad0)){
					// Keypad0 stores 256. The ten keypad digits use the consecutive codes 256 to
					// 265 in the branches that follow.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Keypad0");
	CheckPlayerPrefs(256);
			botao.text = "Keypad0";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 256;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Keypad1)){
						// Keypad1 stores 257. With tipoKey 3, RightKey becomes 257 and
						// UpdateRightKey is sent.
						dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Keypad1");
	CheckPlayerPrefs(257);
			botao.text = "Keypad1";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 257;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Keypad2)){
					// Keypad2 stores 258, one above Keypad1, continuing the consecutive run of
					// digit codes.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Keypad2");
	CheckPlayerPrefs(258);
			botao.text = "Keypad2";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 258;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Keypad3)){
					// Keypad3 stores 259. The label shows the full name "Keypad3", not just the
					// digit.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Keypad3");
	CheckPlayerPrefs(259);
			botao.text = "Keypad3";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 259;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Keypad4)){
						// Keypad4 stores 260. With tipoKey 2 it goes into LeftKey after conflicts
						// on 260 are cleared.
						dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Keypad4");
	CheckPlayerPrefs(260);
			botao.text = "Keypad4";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 260;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Keypad5)){
					// Keypad5 stores 261. With tipoKey 7, BirdViewKey becomes 261 and
					// UpdateBirdV_Key is sent.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Keypad5");
	CheckPlayerPrefs(261);
			botao.text = "Keypad5";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 261;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Keypad6)){
					// Keypad6 stores 262, and the label reads "Keypad6".
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Keypad6");
	CheckPlayerPrefs(262);
			botao.text = "Keypad6";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 262;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Keypad7)){
					// Keypad7 stores 263. With tipoKey 0, UpKey becomes 263.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Keypad7");
	CheckPlayerPrefs(263);
			botao.text = "Keypad7";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 263;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Keypad8)){
					// Keypad8 stores 264. With tipoKey 1 it goes to DownKey, and UpdateDownKey is
					// sent.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Keypad8");
	CheckPlayerPrefs(264);
			botao.text = "Keypad8";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 264;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Keypad9)){
				// Keypad9 stores 265, the top of the digit run. The keypad operators after it
				// continue from 266.
				dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Keypad9");
	CheckPlayerPrefs(265);
			botao.text = "Keypad9";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 265;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}
							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}
							
							}else 
	
	if(Input.GetKeyDown(KeyCode.KeypadPeriod)){
				// KeypadPeriod stores 266, the first of seven keypad operator branches numbered
				// 266 to 272.
				dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("KeypadPeriod");
	CheckPlayerPrefs(266);
			botao.text = "KeypadPeriod";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 266;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.KeypadDivide)){
					// KeypadDivide stores 267. With tipoKey 4, PauseKey becomes 267 and
					// UpdatePause_Key is sent.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("KeypadDivide");
	CheckPlayerPrefs(267);
			botao.text = "KeypadDivide";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 267;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.KeypadMultiply)){
					// KeypadMultiply stores 268. The label text is the long name "KeypadMultiply".
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("KeypadMultiply");
	CheckPlayerPrefs(268);
			botao.text = "KeypadMultiply";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 268;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.KeypadMinus)){
					// KeypadMinus stores 269. With tipoKey 6 it becomes HideGuiKey after any entry
					// already at 269 is reset.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("KeypadMinus");
	CheckPlayerPrefs(269);
			botao.text = "KeypadMinus";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 269;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.KeypadPlus)){
					// KeypadPlus stores 270. A blank line separates the notify and clear calls
					// here, but the order of steps is the same as in every other branch.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("KeypadPlus");
	
	CheckPlayerPrefs(270);
			botao.text = "KeypadPlus";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 270;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.KeypadEnter)){
						// KeypadEnter stores 271, separate from Return's 13, so the two keys can
						// be bound to different actions.
						dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("KeypadEnter");
	CheckPlayerPrefs(271);
			botao.text = "KeypadEnter";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 271;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}
							}else 
	
	if(Input.GetKeyDown(KeyCode.KeypadEquals)){
					// KeypadEquals stores 272, the last keypad branch.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("KeypadEquals");
	CheckPlayerPrefs(272);
			botao.text = "KeypadEquals";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 272;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.UpArrow)){
					// UpArrow stores 273. The four arrows use 273 to 276 in the order Up, Down,
					// Right, Left, which differs from the order of the tipoKey numbers.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("UpArrow");
	CheckPlayerPrefs(273);
			botao.text = "UpArrow";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 273;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}
							}else 
	
	if(Input.GetKeyDown(KeyCode.DownArrow)){
					// DownArrow stores 274. With tipoKey 1, DownKey becomes 274 and UpdateDownKey
					// is sent.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("DownArrow");
	CheckPlayerPrefs(274);
			botao.text = "DownArrow";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 274;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}
							
							}else 
	
	if(Input.GetKeyDown(KeyCode.RightArrow)){
					// RightArrow stores 275, and LeftArrow below stores 276.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("RightArrow");
	CheckPlayerPrefs(275);
			botao.text = "RightArrow";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 275;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}
							}else 
	
	if(Input.GetKeyDown(KeyCode.LeftArrow)){
					// LeftArrow stores 276. With tipoKey 2, LeftKey becomes 276. Any other entry
					// that held 276 is reset to 0 without a reload message.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("LeftArrow");
	CheckPlayerPrefs(276);
			botao.text = "LeftArrow";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 276;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.Insert)){
					// Insert stores 277, the first of three editing keys stored as 277, 278 and
					// 279.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Insert");
	CheckPlayerPrefs(277);
			botao.text = "Insert";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 277;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}
		
							}else 
	
	if(Input.GetKeyDown(KeyCode.Home)){
					// Home stores 278. With tipoKey 5 it becomes CreateKeyGroup, and
					// UpdateGroup_Key is sent.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("Home");
	CheckPlayerPrefs(278);
			botao.text = "Home";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 278;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}else 
	
	if(Input.GetKeyDown(KeyCode.End)){
					// End stores 279 and is the last branch in the chain. If no listed key was
					// pressed this frame, wait stays 1 and the block below is skipped.
					dfButton botao = oBotaoMain.GetComponent<dfButton>();

	CheckOtherKeys("End");
	CheckPlayerPrefs(279);
			botao.text = "End";
			botao.textColor = Color.white;

				wait=0;
				helpText.active=false;
				botao.enabled=false;
				botao.enabled=true;

	int recKey= 0;
			recKey = 279;

							if(tipoKey==0){	
								PlayerPrefs.SetInt("UpKey", recKey);				
								UIROOT.SendMessage("UpdateUpKey");	
								}
							else if(tipoKey==1){
								PlayerPrefs.SetInt("DownKey", recKey);	
								UIROOT.SendMessage("UpdateDownKey");	
								}
							else if(tipoKey==2){
								PlayerPrefs.SetInt("LeftKey", recKey);	
								UIROOT.SendMessage("UpdateLeftKey");	
								}
							else if(tipoKey==3){
								PlayerPrefs.SetInt("RightKey", recKey);	
								UIROOT.SendMessage("UpdateRightKey");	
								}
							else if(tipoKey==4){
								PlayerPrefs.SetInt("PauseKey", recKey);
								UIROOT.SendMessage("UpdatePause_Key");		
								}

							else if(tipoKey==5){
								PlayerPrefs.SetInt("CreateKeyGroup", recKey);
								UIROOT.SendMessage("UpdateGroup_Key");		
								}
							else if(tipoKey==6){
								PlayerPrefs.SetInt("HideGuiKey", recKey);
								UIROOT.SendMessage("UpdateGui_Key");		
								}
							else if(tipoKey==7){
								PlayerPrefs.SetInt("BirdViewKey", recKey);
								UIROOT.SendMessage("UpdateBirdV_Key");		
								}

							}


			
			// Runs in the same frame as a capture, because each branch sets wait to 0 before
			// control reaches here. It undoes the DisableButton calls sent when OnClick started
			// listening.
			if(wait==0){				
				// EnableButton reaches the same fourteen controls, in the same order as the
				// disable and cancel paths, so all of them end up in the same state.
				tab1.SendMessage("EnableButton");
		
				tab2.SendMessage("EnableButton");
				tab3.SendMessage("EnableButton");
				tab4.SendMessage("EnableButton");
			
				back.SendMessage("EnableButton");
			
			

				// The key buttons are re-enabled last. After this frame wait is 0 and Update does
				// nothing until the next click.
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
		
		}//if se wait==1 ouvir o scroll	



}
}
