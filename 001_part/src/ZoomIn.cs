/*
 * Lets the player rebind the action saved under the PlayerPrefs entry "UpdateZinKey" from a
 * settings screen. A click on this control moves the shared wait flag to 1, shows helpText and
 * tells fourteen sibling controls to disable themselves. A second click cancels and restores them.
 * While wait is 1, Update polls a fixed list of keys and OnGUI catches Space. The first key seen
 * is broadcast to the siblings by its label, removed from every other stored action, saved as the
 * new code, shown on the dfButton next to oBotaoMain and announced to UIROOT. Setting wait back to
 * 0 ends the capture, and the siblings are then enabled again.
 */
using UnityEngine;

public class ZoomIn : MonoBehaviour
{
    /// <summary>
    /// Receives the click sound and the "UpdateZinKey" message after a rebind. Start fills it from
    /// the MainCamera tag when it is left unassigned in the Inspector.
    /// </summary>
    public GameObject UIROOT;
    /// <summary>
    /// Its GameObject must also carry the dfButton whose caption and colour show the captured key.
    /// GetComponent looks that button up again on every capture rather than caching it.
    /// </summary>
    public MonoBehaviour oBotaoMain;
    /// <summary>
    /// Prompt that is visible only during capture. OnClick activates it, and every capture path and
    /// the cancel path deactivate it again.
    /// </summary>
    public GameObject helpText;
    /// <summary>
    /// Capture state shared by OnClick, Update and OnGUI: 0 means idle and 1 means the next
    /// accepted key becomes the binding. The code only ever writes these two values. Any other
    /// value set in the Inspector makes the first click act as a cancel, and Update and OnGUI stay
    /// idle until then.
    /// </summary>
    public int wait;
    /// <summary>
    /// tab1 to tab4, back and key2 to key10 form fourteen receivers. Each one gets Check_newKey,
    /// DisableButton and EnableButton by name through SendMessage. Each therefore needs a component
    /// with those methods, or Unity's default SendMessage option logs a missing receiver.
    /// </summary>
    public MonoBehaviour tab1;
    public MonoBehaviour tab2;
    public MonoBehaviour tab3;
    public MonoBehaviour tab4;
    public MonoBehaviour back;
    /// <summary>
    /// key2 to key10 are addressed exactly like the tabs and back. Every broadcast below walks all
    /// fourteen fields in the same fixed order.
    /// </summary>
    public MonoBehaviour key2;
    public MonoBehaviour key3;
    public MonoBehaviour key4;
    public MonoBehaviour key5;
    public MonoBehaviour key6;
    public MonoBehaviour key7;
    public MonoBehaviour key8;
    public MonoBehaviour key9;
    public MonoBehaviour key10;

    //----------------------------------------------------- CASO ESSE CODIGO NÃO ESTEJA APENSADO AO OBJETO "UIROOT"

    public void Start()
    {
        // Only a null left in the Inspector is replaced. If no active object carries the
        // MainCamera tag, FindWithTag returns null and UIROOT stays null.
        if (UIROOT == null)
        {
            UIROOT = GameObject.FindWithTag("MainCamera");
        }
    }

    //------------------------------------------------------ CODIGO PARA CHECAR E CONTROLAR NOVAS TECLAS NO JOGO
    public void CheckOtherKeys(string tecla)
    {
        // Sends the captured key's label, such as "A" or "Keypad0", to all fourteen siblings
        // through their Check_newKey method. What each sibling does with it is decided in its own
        // code. Every capture path calls this before CheckPlayerPrefs, so PlayerPrefs still holds
        // the old assignments while the siblings handle the message.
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

    //------------------------------------------------------ CODIGO PARA CHECAR TECLAS DENTRO DO PLAYERPREFS
    public void CheckPlayerPrefs(int codigoTecla)
    {
        // Frees the code codigoTecla from each of the eleven named action entries: any entry
        // holding the same code is reset to 0, and entries holding other codes are left alone.
        // GetInt returns 0 for an entry that was never saved, so such an entry only matches when
        // codigoTecla is 0, and no caller here passes 0. Example: if RotateKey holds 97 and A is
        // captured, RotateKey becomes 0.
        int res = PlayerPrefs.GetInt("PauseKey");
        if (res == codigoTecla)
        {
            // The conflicting action is cleared, not swapped. Capturing P (112) while PauseKey is
            // 112 leaves PauseKey at 0 instead of giving it this control's previous code.
            PlayerPrefs.SetInt("PauseKey", 0);
        }

        res = PlayerPrefs.GetInt("CreateKeyGroup");
        if (res == codigoTecla)
        {
            PlayerPrefs.SetInt("CreateKeyGroup", 0);
        }

        res = PlayerPrefs.GetInt("HideGuiKey");
        if (res == codigoTecla)
        {
            PlayerPrefs.SetInt("HideGuiKey", 0);
        }

        res = PlayerPrefs.GetInt("BirdViewKey");
        if (res == codigoTecla)
        {
            PlayerPrefs.SetInt("BirdViewKey", 0);
        }

        // This control's own entry is checked like the others. Every capture path calls
        // SetInt("UpdateZinKey", ...) only after this method returns, so the clearing never wipes
        // the new binding. With the order reversed, re-picking the current key would store 0.
        res = PlayerPrefs.GetInt("UpdateZinKey");
        if (res == codigoTecla)
        {
            PlayerPrefs.SetInt("UpdateZinKey", 0);
        }

        res = PlayerPrefs.GetInt("UpdateZOutKey");
        if (res == codigoTecla)
        {
            PlayerPrefs.SetInt("UpdateZOutKey", 0);
        }

        res = PlayerPrefs.GetInt("UpKey");
        if (res == codigoTecla)
        {
            PlayerPrefs.SetInt("UpKey", 0);
        }

        res = PlayerPrefs.GetInt("DownKey");
        if (res == codigoTecla)
        {
            PlayerPrefs.SetInt("DownKey", 0);
        }

        res = PlayerPrefs.GetInt("LeftKey");
        if (res == codigoTecla)
        {
            PlayerPrefs.SetInt("LeftKey", 0);
        }

        res = PlayerPrefs.GetInt("RightKey");
        if (res == codigoTecla)
        {
            PlayerPrefs.SetInt("RightKey", 0);
        }

        // The eleven checks are independent of each other, so their order does not change the
        // result. Several entries holding the same code are all cleared in one call.
        res = PlayerPrefs.GetInt("RotateKey");
        if (res == codigoTecla)
        {
            PlayerPrefs.SetInt("RotateKey", 0);
        }
    }

    /// <summary>
    /// Neither event argument is read; only the current value of wait chooses the branch. From 0
    /// the click starts capture, and from any other value it cancels. UIROOT receives
    /// "mouse_click_sfx" in both branches.
    /// </summary>
    public void OnClick(dfControl control, dfMouseEventArgs mouseEvent)
    {
        if (wait == 0)
        {
            UIROOT.SendMessage("mouse_click_sfx");

            // Every sibling gets DisableButton when capture starts. They receive EnableButton
            // again only through a capture (Update or OnGUI) or through the cancel branch below.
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
            // From here on, Update and OnGUI treat every frame as capture time until a key is
            // accepted or the control is clicked again.
            wait = 1;
        }
        else
        {
            UIROOT.SendMessage("mouse_click_sfx");

            // The cancel path hides the prompt and re-enables the siblings without touching
            // PlayerPrefs. The previous binding, caption and caption colour stay exactly as they
            // were.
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
            wait = 0;
        }
    }

    public void Update()
    {
        // Polling runs only while capture is on. Input.GetKeyDown is true only in the frame a key
        // goes down, so a held key is taken once. The else-if chain accepts at most one key per
        // frame, and when several listed keys go down together the earliest in the chain wins, so
        // A beats B.
        if (wait == 1)
        {
            //----------------------------------------------------- LETRAS DO ALFABETO
            if (Input.GetKeyDown(KeyCode.A))
            {
                // Every branch below repeats the same steps with its own label and code. It
                // broadcasts the label, clears the code from other actions, shows the label in
                // white, ends capture and hides the prompt. Then it saves the code and notifies
                // UIROOT. Only the keys listed in this chain are accepted; pressing an unlisted
                // letter such as C leaves wait at 1, and capture goes on.
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("A");
                // The number passed is the integer value of the matching UnityEngine.KeyCode
                // member, 97 for KeyCode.A. The stored value can therefore be cast back to that
                // KeyCode.
                CheckPlayerPrefs(97);

                // The caption turns white on every capture. The cancel branch never sets the
                // colour.
                oControllerB.textColor = Color.white;
                oControllerB.text = "A";
                // wait drops to 0 inside the branch, so the check after the chain re-enables the
                // siblings in this same frame.
                wait = 0;
                helpText.active = false;
                // Turning the component off and then on runs its OnDisable handler and then its
                // OnEnable handler back to back. This happens after the new text and colour have
                // already been assigned.
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 97;
                // With A, CheckPlayerPrefs(97) has already zeroed any entry equal to 97, including
                // UpdateZinKey itself. This line then sets UpdateZinKey to 97, so the control ends
                // up as the only one of the eleven holding 97.
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                // The value is already saved when UIROOT receives this message. Whatever
                // UpdateZinKey handler runs there sees the new code in PlayerPrefs.
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.B))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("B");
                // The letter codes rise by one per letter of the alphabet: B is 98, D is 100 and E
                // is 101. The label string and the number must name the same key, or the caption
                // and the stored binding disagree.
                CheckPlayerPrefs(98);

                oControllerB.textColor = Color.white;
                oControllerB.text = "B";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 98;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.D))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("D");
                CheckPlayerPrefs(100);

                oControllerB.textColor = Color.white;
                oControllerB.text = "D";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 100;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.E))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("E");
                CheckPlayerPrefs(101);

                oControllerB.textColor = Color.white;
                oControllerB.text = "E";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 101;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.G))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("G");
                // G is 103. As in every branch, the code given to CheckPlayerPrefs and the one
                // written to UpdateZinKey are identical, so the clearing and the save always refer
                // to the same key.
                CheckPlayerPrefs(103);

                oControllerB.textColor = Color.white;
                oControllerB.text = "G";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 103;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.H))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("H");
                CheckPlayerPrefs(104);

                oControllerB.textColor = Color.white;
                oControllerB.text = "H";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 104;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.I))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("I");
                CheckPlayerPrefs(105);

                oControllerB.textColor = Color.white;
                oControllerB.text = "I";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 105;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.J))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("J");
                CheckPlayerPrefs(106);

                oControllerB.textColor = Color.white;
                oControllerB.text = "J";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 106;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.K))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                // K is 107. The branch does not check whether 107 is already this control's
                // binding; re-picking it clears and rewrites the same value, which ends with
                // UpdateZinKey at 107 again.
                CheckOtherKeys("K");
                CheckPlayerPrefs(107);

                oControllerB.textColor = Color.white;
                oControllerB.text = "K";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 107;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.L))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("L");
                CheckPlayerPrefs(108);

                oControllerB.textColor = Color.white;
                oControllerB.text = "L";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 108;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.N))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("N");
                CheckPlayerPrefs(110);

                oControllerB.textColor = Color.white;
                oControllerB.text = "N";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 110;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.O))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("O");
                CheckPlayerPrefs(111);

                oControllerB.textColor = Color.white;
                oControllerB.text = "O";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 111;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.P))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("P");
                CheckPlayerPrefs(112);

                oControllerB.textColor = Color.white;
                oControllerB.text = "P";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 112;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Q))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Q");
                CheckPlayerPrefs(113);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Q";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 113;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.S))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("S");
                // S is 115. If UpKey, DownKey, LeftKey or RightKey held 115, that entry is set to
                // 0 and must be bound again elsewhere.
                CheckPlayerPrefs(115);

                oControllerB.textColor = Color.white;
                oControllerB.text = "S";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 115;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.V))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("V");
                CheckPlayerPrefs(118);

                oControllerB.textColor = Color.white;
                oControllerB.text = "V";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 118;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.W))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("W");
                CheckPlayerPrefs(119);

                oControllerB.textColor = Color.white;
                oControllerB.text = "W";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 119;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.X))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("X");
                CheckPlayerPrefs(120);

                oControllerB.textColor = Color.white;
                oControllerB.text = "X";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 120;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Z))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Z");
                // Z (122) is the last letter branch. The special keys follow.
                CheckPlayerPrefs(122);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Z";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 122;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            //---------------------------------------------------- TECLAS ESPECIAIS
            else if (Input.GetKeyDown(KeyCode.Backspace))
            {
                // Special keys follow the same steps. The caption is the KeyCode member name as
                // written here, so labels such as "Backspace" or "KeypadPeriod" appear in full on
                // the button.
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Backspace");
                // Backspace stores 8, Tab 9, Clear 12, Return 13 and Delete 127. These are the
                // KeyCode enum values, just as the letters are.
                CheckPlayerPrefs(8);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Backspace";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 8;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Delete))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Delete");
                CheckPlayerPrefs(127);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Delete";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 127;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Tab))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Tab");
                CheckPlayerPrefs(9);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Tab";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 9;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Clear))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Clear");
                CheckPlayerPrefs(12);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Clear";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 12;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Return))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Return");
                CheckPlayerPrefs(13);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Return";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 13;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Keypad0))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Keypad0");
                // Keypad codes start at 256 for Keypad0 and rise by one up to 265 for Keypad9.
                // KeypadPeriod through KeypadEquals then use 266 to 272, again matching KeyCode.
                CheckPlayerPrefs(256);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Keypad0";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 256;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Keypad1))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Keypad1");
                CheckPlayerPrefs(257);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Keypad1";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 257;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Keypad2))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Keypad2");
                CheckPlayerPrefs(258);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Keypad2";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 258;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Keypad3))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Keypad3");
                CheckPlayerPrefs(259);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Keypad3";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 259;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Keypad4))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Keypad4");
                CheckPlayerPrefs(260);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Keypad4";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 260;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Keypad5))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Keypad5");
                CheckPlayerPrefs(261);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Keypad5";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 261;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Keypad6))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Keypad6");
                CheckPlayerPrefs(262);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Keypad6";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 262;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Keypad7))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Keypad7");
                CheckPlayerPrefs(263);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Keypad7";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 263;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Keypad8))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Keypad8");
                CheckPlayerPrefs(264);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Keypad8";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 264;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Keypad9))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Keypad9");
                CheckPlayerPrefs(265);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Keypad9";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 265;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.KeypadPeriod))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("KeypadPeriod");
                // Keypad keys are distinct codes from their main-keyboard counterparts. Capturing
                // KeypadPeriod (266) clears only entries equal to 266.
                CheckPlayerPrefs(266);

                oControllerB.textColor = Color.white;
                oControllerB.text = "KeypadPeriod";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 266;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.KeypadDivide))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("KeypadDivide");
                CheckPlayerPrefs(267);

                oControllerB.textColor = Color.white;
                oControllerB.text = "KeypadDivide";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 267;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.KeypadMultiply))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("KeypadMultiply");
                CheckPlayerPrefs(268);

                oControllerB.textColor = Color.white;
                oControllerB.text = "KeypadMultiply";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 268;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.KeypadMinus))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("KeypadMinus");
                CheckPlayerPrefs(269);

                oControllerB.textColor = Color.white;
                oControllerB.text = "KeypadMinus";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 269;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.KeypadPlus))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("KeypadPlus");
                CheckPlayerPrefs(270);

                oControllerB.textColor = Color.white;
                oControllerB.text = "KeypadPlus";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 270;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.KeypadEnter))
            {
                // KeypadEnter (271) and Return (13) are different codes. Binding one stores only
                // that code, and clearing one leaves entries holding the other untouched.
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("KeypadEnter");
                CheckPlayerPrefs(271);

                oControllerB.textColor = Color.white;
                oControllerB.text = "KeypadEnter";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 271;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.KeypadEquals))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("KeypadEquals");
                CheckPlayerPrefs(272);

                oControllerB.textColor = Color.white;
                oControllerB.text = "KeypadEquals";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 272;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.UpArrow))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("UpArrow");
                // UpArrow through LeftArrow use 273 to 276. The chain tests Up, Down, Right and
                // Left in that order, which only matters when two arrows go down in the same
                // frame.
                CheckPlayerPrefs(273);

                oControllerB.textColor = Color.white;
                oControllerB.text = "UpArrow";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 273;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.DownArrow))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("DownArrow");
                CheckPlayerPrefs(274);

                oControllerB.textColor = Color.white;
                oControllerB.text = "DownArrow";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 274;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.RightArrow))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("RightArrow");
                CheckPlayerPrefs(275);

                oControllerB.textColor = Color.white;
                oControllerB.text = "RightArrow";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 275;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.LeftArrow))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("LeftArrow");
                CheckPlayerPrefs(276);

                oControllerB.textColor = Color.white;
                oControllerB.text = "LeftArrow";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 276;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Insert))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                // Insert, Home and End use 277, 278 and 279. End is the last key tested in Update.
                // Space is not in this chain; OnGUI handles it.
                CheckOtherKeys("Insert");
                CheckPlayerPrefs(277);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Insert";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 277;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.Home))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("Home");
                CheckPlayerPrefs(278);

                oControllerB.textColor = Color.white;
                oControllerB.text = "Home";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 278;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }
            else if (Input.GetKeyDown(KeyCode.End))
            {
                dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                CheckOtherKeys("End");
                CheckPlayerPrefs(279);

                oControllerB.textColor = Color.white;
                oControllerB.text = "End";
                wait = 0;
                helpText.active = false;
                oControllerB.enabled = false;
                oControllerB.enabled = true;
                int novaTecla = 0;
                novaTecla = 279;
                PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                UIROOT.SendMessage("UpdateZinKey");

            }

            // This check sits inside the wait == 1 block, so it only fires in the frame a branch
            // above ended capture. On later frames the whole block is skipped, so each capture
            // re-enables the siblings exactly once.
            if (wait == 0)
            {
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
    /// OnGUI can run several times per frame, once per GUI event. Here it handles only Space,
    /// reading the key from the GUI event instead of from Input.
    /// </summary>
    private void OnGUI()
    {
        if (wait == 1)
        {
            // Event.current is the GUI event being processed in this particular OnGUI call.
            Event e = Event.current;

            //---- GAMBIARRA PRA PEGAR A TECLA ESPAÇO QUE NÃO ESTA FUNCIONANDO NORMALMENTE NESSE SCRIPT
            if (e.isKey)
            {
                // e.isKey is true for key-up events as well as key-down events. The first Space
                // event sets wait to 0, so any later event for the same press, including its
                // key-up, is ignored.
                if (e.keyCode == KeyCode.Space)
                {
                    dfButton oControllerB = (oBotaoMain as MonoBehaviour).GetComponent<dfButton>();

                    CheckOtherKeys("Space");
                    // Space stores 32. The clearing and saving follow the same order as in Update,
                    // so the new binding survives the clearing.
                    CheckPlayerPrefs(32);

                    oControllerB.textColor = Color.white;
                    oControllerB.text = "Space";
                    wait = 0;
                    helpText.active = false;
                    oControllerB.enabled = false;
                    oControllerB.enabled = true;
                    int novaTecla = 0;
                    novaTecla = 32;
                    PlayerPrefs.SetInt("UpdateZinKey", novaTecla);
                    UIROOT.SendMessage("UpdateZinKey");

                    // The siblings are re-enabled here directly. Update's check only runs when
                    // wait is still 1 at the start of Update, and after this path wait is already
                    // 0, so Update would never send EnableButton for a Space capture.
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
