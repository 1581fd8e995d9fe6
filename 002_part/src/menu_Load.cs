/*
 * Runs a save-slot load menu. It checks twelve fixed save files and fills each slot button with
 * the credits and date from its file. When a slot is picked, it fills a detail panel with that
 * save's date, credits, level name, picture, campaign percentage and time, in the language set by
 * LANG. All save data passes through the shared mydata array, which each load replaces outright,
 * so it holds whichever file was read last. Show_LoadWindow clears the selection and refreshes
 * every slot button, and LActiveID then records a chosen slot and renders its details. The other
 * entry points pass the chosen faction and map to the start button or swap the menu for the
 * credits view, and every UI update goes through Unity's SendMessage by method name, so each
 * receiver must define the named method.
 */
using System;

[Serializable]
public class menu_Load : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Sets the starting state before Unity calls any message method. This is not a MonoBehaviour
    /// message; the runtime constructs the component and then applies serialized values.
    /// </summary>
    public menu_Load()
    {
        // -1 means no slot is selected. LActiveID skips all work for -1, and Show_LoadWindow sets
        // it back to -1 each time the window is refreshed.
        this.Active_Slot = -1;
        // This is only a zero-filled placeholder. Every load assigns a new array from
        // EasySave.loadFloatArray rather than filling this one, so after any load the length is
        // whatever the file produced.
        this.mydata = new float[300];
    }

    /// <summary>
    /// Unity calls this once before the first frame. It only sets cursor visibility and the two
    /// architecture checkboxes, and reads no save data.
    /// </summary>
    public virtual void Start()
    {
        // Legacy Unity property that makes the system cursor visible while this menu is up.
        UnityEngine.Screen.showCursor = true;
        // Returns early when the Windows environment variable PROCESSOR_ARCHITEW6432 is set,
        // leaving both checkboxes as the scene had them. When the variable is absent, including on
        // any platform that never defines it, the two lines below hide checkbox64 and show
        // checkbox32.
        if (System.Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432") != null) return;
        this.checkbox64.active = false;
        this.checkbox32.active = true;
    }

    /// <summary>
    /// Faction number chosen in Selected_Item, from 0 to 7. An unmatched name leaves the previous
    /// value in place, and that value is still forwarded to botaoStart.
    /// </summary>
    public int FactionID;

    /// <summary>
    /// Map number stored by setMapID and forwarded to botaoStart. Nothing in this class reads it
    /// back.
    /// </summary>
    public int mapID_Load;

    /// <summary>
    /// Slot number from 1 to 12 for the selected save, or -1 for none. ActiveID and LActiveID write
    /// it, and only LActiveID acts on it.
    /// </summary>
    public int Active_Slot;

    /// <summary>
    /// Language selector. Only 0, 1, 2, 4 and 5 have text branches in LActiveID; any other value (3
    /// included) sends no text, though the widgets are still toggled.
    /// </summary>
    public int LANG;

    /// <summary>
    /// Start button object. It receives getMapID from setMapID and getFactionID from Selected_Item.
    /// </summary>
    public UnityEngine.GameObject botaoStart;

    /// <summary>
    /// The twelve slot buttons, one for each file MySaves/SlotN/hangar.txt, where N is 1 to 12.
    /// Show_LoadWindow sends each button either SlotEmpty or its credits, day, month and year.
    /// </summary>
    public UnityEngine.GameObject slot1_load;

    public UnityEngine.GameObject slot2_load;

    public UnityEngine.GameObject slot3_load;

    public UnityEngine.GameObject slot4_load;

    public UnityEngine.GameObject slot5_load;

    public UnityEngine.GameObject slot6_load;

    public UnityEngine.GameObject slot7_load;

    public UnityEngine.GameObject slot8_load;

    public UnityEngine.GameObject slot9_load;

    public UnityEngine.GameObject slot10_load;

    public UnityEngine.GameObject slot11_load;

    public UnityEngine.GameObject slot12_load;

    /// <summary>
    /// Receives currentSlot with the slot number from LActiveID. The message is sent before the
    /// save file is checked, so this object hears about empty slots too.
    /// </summary>
    public UnityEngine.GameObject LoadGameObject;

    /// <summary>
    /// Level pictures. LActiveID sends one of them to LevelImage based on the level index stored in
    /// the save; the pairing of index to texture is written out in each of its branches.
    /// </summary>
    public UnityEngine.Texture2D evacuation_jpg;

    public UnityEngine.Texture2D industrial_jpg;

    public UnityEngine.Texture2D assassination_jpg;

    public UnityEngine.Texture2D ambush_jpg;

    public UnityEngine.Texture2D sabotage_jpg;

    public UnityEngine.Texture2D caraibas_jpg;

    public UnityEngine.Texture2D indoor2_jpg;

    public UnityEngine.Texture2D industrialWorld_jpg;

    public UnityEngine.Texture2D industrial_forest3;

    public UnityEngine.Texture2D industrial_forest2;

    public UnityEngine.Texture2D snowInvasion;

    public UnityEngine.Texture2D saveGeneral;

    public UnityEngine.Texture2D desert_1;

    public UnityEngine.Texture2D forest_1;

    public UnityEngine.Texture2D palace;

    public UnityEngine.Texture2D cSkirmish1;

    public UnityEngine.Texture2D Islands2;

    public UnityEngine.Texture2D Islands3;

    public UnityEngine.Texture2D Desert_1;

    public UnityEngine.Texture2D Desert_2;

    public UnityEngine.Texture2D Desert_3;

    public UnityEngine.Texture2D Snow_1;

    public UnityEngine.Texture2D Snow_2;

    public UnityEngine.Texture2D Snow_3;

    public UnityEngine.Texture2D SForest1;

    public UnityEngine.Texture2D SForest2;

    public UnityEngine.Texture2D SForest3;

    public UnityEngine.Texture2D industrialS1;

    public UnityEngine.Texture2D industrialS2;

    /// <summary>
    /// Detail-panel text widgets filled by LActiveID through set_nText: LevelName gets the level
    /// title, SavedDate the day/month/year, LProgress the campaign percentage, and LevelProgress
    /// the time string.
    /// </summary>
    public UnityEngine.GameObject LevelName;

    public UnityEngine.GameObject SavedDate;

    public UnityEngine.GameObject LProgress;

    public UnityEngine.GameObject LevelProgress;

    /// <summary>
    /// Detail-panel widget that shows the credits value, mydata[208], from the selected save.
    /// </summary>
    public UnityEngine.GameObject CreditsAvailable;

    /// <summary>
    /// Receives set_aTexture with the chosen level picture.
    /// </summary>
    public UnityEngine.GameObject LevelImage;

    /// <summary>
    /// Only its enabled flag is touched here, by TurnCredits_On; nothing in this class turns it off
    /// again.
    /// </summary>
    public UnityEngine.MonoBehaviour osCreditos;

    /// <summary>
    /// Switches from the menu to the credits view. It enables the credits behaviour and theCamera,
    /// and deactivates UIRoot and myMenu. The four steps are independent of each other, and no
    /// method here reverses them.
    /// </summary>
    public virtual void TurnCredits_On()
    {
        this.osCreditos.enabled = true;
        // Deactivating UIRoot also deactivates all of its children in the hierarchy, so every
        // widget under it goes hidden together.
        this.UIRoot.active = false;
        this.myMenu.active = false;
        this.theCamera.enabled = true;
    }

    public UnityEngine.GameObject UIRoot;

    public UnityEngine.GameObject myMenu;

    public UnityEngine.Camera theCamera;

    /// <summary>
    /// Empty hook. A SendMessage to this name finds a receiver and so raises no missing-receiver
    /// error, but it does nothing here.
    /// </summary>
    public virtual void UpdateRotKey()
    {
    }

    // The other key buttons' updates, as empty in the menu as UpdateRotKey: the key is already stored.
    public virtual void UpdateZinKey() { }
    public virtual void UpdateZOutKey() { }
    public virtual void UpdateUpKey() { }
    public virtual void UpdateDownKey() { }
    public virtual void UpdateLeftKey() { }
    public virtual void UpdateRightKey() { }
    public virtual void UpdatePause_Key() { }
    public virtual void UpdateGroup_Key() { }
    public virtual void UpdateGui_Key() { }
    public virtual void UpdateBirdV_Key() { }

    /// <summary>
    /// The two architecture checkboxes, set once in Start. checkbox64 is hidden and checkbox32
    /// shown unless PROCESSOR_ARCHITEW6432 is present.
    /// </summary>
    public UnityEngine.GameObject checkbox64;

    public UnityEngine.GameObject checkbox32;

    /// <summary>
    /// Records a slot without loading it. Unlike LActiveID, it neither notifies LoadGameObject nor
    /// touches the detail panel, so the panel keeps showing whatever was rendered before.
    /// </summary>
    public virtual void ActiveID(int ID)
    {
        this.Active_Slot = ID;
    }

    /// <summary>
    /// Shared save buffer. From the way this class uses it, index 208 is shown as credits, 211 and
    /// 212 as the time, 213/214/215 as the date parts, and 216 picks the level, while 18 and 20
    /// decide level 0's progress text. Any loaded array must hold at least 217 entries, or reading
    /// index 216 throws IndexOutOfRangeException.
    /// </summary>
    public float[] mydata;

    /// <summary>
    /// Selects a slot and renders its details. It stores the ID, tells LoadGameObject, reloads
    /// mydata from that slot's file if the file exists, and then fills the date, credits, level
    /// name, picture, progress and time widgets. Nothing is loaded or shown for an ID outside 1 to
    /// 12, or for a slot with no file.
    /// </summary>
    public virtual void LActiveID(int ID)
    {
        // A constant true used only as the value fileExists is compared against.
        bool file_exists = true;
        this.Active_Slot = ID;
        // Starts false, so an ID that matches none of the twelve branches below skips the whole
        // display block at the file check.
        bool fileExists = default(bool);
        // -1 is the "no selection" value, so choosing it sends no currentSlot message and leaves
        // the panel unchanged.
        if (this.Active_Slot != -1)
        {
            // Sent before any file check, so LoadGameObject learns the slot number even when that
            // slot is empty.
            this.LoadGameObject.SendMessage("currentSlot", this.Active_Slot);
            // Each branch checks one slot's file and loads it only if it exists. When the file is
            // missing, mydata keeps its earlier contents, but fileExists stays false, so none of
            // those stale values are displayed.
            if (this.Active_Slot == 1)
            {
                fileExists = EasySave.fileExists("MySaves/Slot1/hangar.txt");
                if (fileExists == file_exists) this.mydata = EasySave.loadFloatArray("MySaves/Slot1/hangar.txt");
            }
            else if (this.Active_Slot == 2)
            {
                fileExists = EasySave.fileExists("MySaves/Slot2/hangar.txt");
                if (fileExists == file_exists) this.mydata = EasySave.loadFloatArray("MySaves/Slot2/hangar.txt");
            }
            else if (this.Active_Slot == 3)
            {
                fileExists = EasySave.fileExists("MySaves/Slot3/hangar.txt");
                if (fileExists == file_exists) this.mydata = EasySave.loadFloatArray("MySaves/Slot3/hangar.txt");
            }
            else if (this.Active_Slot == 4)
            {
                fileExists = EasySave.fileExists("MySaves/Slot4/hangar.txt");
                if (fileExists == file_exists) this.mydata = EasySave.loadFloatArray("MySaves/Slot4/hangar.txt");
            }
            else if (this.Active_Slot == 5)
            {
                fileExists = EasySave.fileExists("MySaves/Slot5/hangar.txt");
                if (fileExists == file_exists) this.mydata = EasySave.loadFloatArray("MySaves/Slot5/hangar.txt");
            }
            else if (this.Active_Slot == 6)
            {
                fileExists = EasySave.fileExists("MySaves/Slot6/hangar.txt");
                if (fileExists == file_exists) this.mydata = EasySave.loadFloatArray("MySaves/Slot6/hangar.txt");
            }
            else if (this.Active_Slot == 7)
            {
                fileExists = EasySave.fileExists("MySaves/Slot7/hangar.txt");
                if (fileExists == file_exists) this.mydata = EasySave.loadFloatArray("MySaves/Slot7/hangar.txt");
            }
            else if (this.Active_Slot == 8)
            {
                fileExists = EasySave.fileExists("MySaves/Slot8/hangar.txt");
                if (fileExists == file_exists) this.mydata = EasySave.loadFloatArray("MySaves/Slot8/hangar.txt");
            }
            else if (this.Active_Slot == 9)
            {
                fileExists = EasySave.fileExists("MySaves/Slot9/hangar.txt");
                if (fileExists == file_exists) this.mydata = EasySave.loadFloatArray("MySaves/Slot9/hangar.txt");
            }
            else if (this.Active_Slot == 10)
            {
                fileExists = EasySave.fileExists("MySaves/Slot10/hangar.txt");
                if (fileExists == file_exists) this.mydata = EasySave.loadFloatArray("MySaves/Slot10/hangar.txt");
            }
            else if (this.Active_Slot == 11)
            {
                fileExists = EasySave.fileExists("MySaves/Slot11/hangar.txt");
                if (fileExists == file_exists) this.mydata = EasySave.loadFloatArray("MySaves/Slot11/hangar.txt");
            }
            else if (this.Active_Slot == 12)
            {
                fileExists = EasySave.fileExists("MySaves/Slot12/hangar.txt");
                if (fileExists == file_exists) this.mydata = EasySave.loadFloatArray("MySaves/Slot12/hangar.txt");
            }
            // Everything from here on reads the freshly loaded mydata. It runs only when the
            // selected slot's file exists.
            if (fileExists == file_exists)
            {
                // The date is built from three floats joined with "/". Whole-number floats print
                // without decimals, so values 7, 3 and 12 give "7/3/12" after the prefix. Only
                // LANG 0, 1, 2, 4 and 5 have a prefix here, and any other LANG leaves SavedDate's
                // text as it was.
                if (this.LANG == 0) this.SavedDate.SendMessage("set_nText", "Saved Date : " + this.mydata[213] + "/" + this.mydata[214] + "/" + this.mydata[215]);
                else if (this.LANG == 1) this.SavedDate.SendMessage("set_nText", "Date : " + this.mydata[213] + "/" + this.mydata[214] + "/" + this.mydata[215]);
                else if (this.LANG == 2) this.SavedDate.SendMessage("set_nText", "Data Salvata : " + this.mydata[213] + "/" + this.mydata[214] + "/" + this.mydata[215]);
                else if (this.LANG == 4) this.SavedDate.SendMessage("set_nText", "Speicherdatum : " + this.mydata[213] + "/" + this.mydata[214] + "/" + this.mydata[215]);
                else if (this.LANG == 5) this.SavedDate.SendMessage("set_nText", "Fecha : " + this.mydata[213] + "/" + this.mydata[214] + "/" + this.mydata[215]);
                // Deactivating and reactivating the object right after the new text arrives makes
                // its components run OnDisable and then OnEnable again.
                this.SavedDate.active = false;
                this.SavedDate.active = true;
                // Credits come straight from mydata[208]. A value of 1500 shows as "Credits :
                // 1500" for LANG 0, while a fractional value would print its decimals.
                float number = this.mydata[208];
                if (this.LANG == 0) this.CreditsAvailable.SendMessage("set_nText", "Credits : " + number);
                else if (this.LANG == 1) this.CreditsAvailable.SendMessage("set_nText", "Crédits : " + number);
                else if (this.LANG == 2) this.CreditsAvailable.SendMessage("set_nText", "Crediti : " + number);
                else if (this.LANG == 4) this.CreditsAvailable.SendMessage("set_nText", "Credits : " + number);
                else if (this.LANG == 5) this.CreditsAvailable.SendMessage("set_nText", "Créditos : " + number);
                this.CreditsAvailable.active = false;
                this.CreditsAvailable.active = true;
                // Level index for the save. It is compared as a float with exact equality against
                // 0 through 13, so a value such as 14 or 2.5 matches no branch. In that case
                // LevelName, LevelImage and LProgress keep the text and picture from the previous
                // call, but are still toggled below.
                float number1 = this.mydata[216];
                if (number1 == 0)
                {
                    // Only the LANG 0 titles carry the "Level : " prefix; the other languages send
                    // the bare title.
                    if (this.LANG == 0) this.LevelName.SendMessage("set_nText", "Level : Winter Rescue");
                    else if (this.LANG == 1) this.LevelName.SendMessage("set_nText", "Sauvetage en hiver");
                    else if (this.LANG == 2) this.LevelName.SendMessage("set_nText", "Salvataggio d\'inverno");
                    else if (this.LANG == 4) this.LevelName.SendMessage("set_nText", "Winterrettung");
                    else if (this.LANG == 5) this.LevelName.SendMessage("set_nText", "Rescate Invernal");
                    // Index to picture: 0 evacuation_jpg, 1 ambush_jpg, 2 assassination_jpg, 3
                    // sabotage_jpg, 4 caraibas_jpg, 5 indoor2_jpg, 6 industrialWorld_jpg, 7
                    // industrial_forest2, 8 snowInvasion, 9 industrial_forest3, 10 saveGeneral, 11
                    // desert_1, 12 forest_1, 13 palace.
                    this.LevelImage.SendMessage("set_aTexture", this.evacuation_jpg);
                    // Level 0 is the only level whose progress depends on saved values instead of
                    // a fixed number. The result comes from the pair mydata[18] and mydata[20].
                    if (this.LANG == 0)
                    {
                        // Both values 0 gives 0%, and exactly one of them equal to 1 with the
                        // other 0 gives 3%. Both equal to 1, or any other value, matches nothing,
                        // so no progress text is sent and LProgress keeps its old text. The same
                        // three cases repeat for each language below.
                        if (this.mydata[18] == 0 && this.mydata[20] == 0) this.LProgress.SendMessage("set_nText", "Campaign Progress : 0%");
                        else if (this.mydata[18] == 1 && this.mydata[20] == 0) this.LProgress.SendMessage("set_nText", "Campaign Progress : 3%");
                        else if (this.mydata[18] == 0 && this.mydata[20] == 1) this.LProgress.SendMessage("set_nText", "Campaign Progress : 3%");
                    }
                    else if (this.LANG == 1)
                    {
                        if (this.mydata[18] == 0 && this.mydata[20] == 0) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 0%");
                        else if (this.mydata[18] == 1 && this.mydata[20] == 0) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 3%");
                        else if (this.mydata[18] == 0 && this.mydata[20] == 1) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 3%");
                    }
                    else if (this.LANG == 2)
                    {
                        if (this.mydata[18] == 0 && this.mydata[20] == 0) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 0%");
                        else if (this.mydata[18] == 1 && this.mydata[20] == 0) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 3%");
                        else if (this.mydata[18] == 0 && this.mydata[20] == 1) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 3%");
                    }
                    else if (this.LANG == 4)
                    {
                        if (this.mydata[18] == 0 && this.mydata[20] == 0) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 0%");
                        else if (this.mydata[18] == 1 && this.mydata[20] == 0) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 3%");
                        else if (this.mydata[18] == 0 && this.mydata[20] == 1) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 3%");
                    }
                    else if (this.LANG == 5)
                    {
                        if (this.mydata[18] == 0 && this.mydata[20] == 0) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 0%");
                        else if (this.mydata[18] == 1 && this.mydata[20] == 0) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 3%");
                        else if (this.mydata[18] == 0 && this.mydata[20] == 1) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 3%");
                    }
                }
                else if (number1 == 1)
                {
                    // Levels 1 through 13 show a fixed progress per level: 12, 21, 26, 31, 36, 42,
                    // 49, 56, 62, 67, 74, 82 and 91 percent. No saved flags are consulted for
                    // these levels.
                    if (this.LANG == 0) this.LevelName.SendMessage("set_nText", "Level : Desert Fire");
                    else if (this.LANG == 1) this.LevelName.SendMessage("set_nText", "Flamme du désert");
                    else if (this.LANG == 2) this.LevelName.SendMessage("set_nText", "Fuoco nel deserto");
                    else if (this.LANG == 4) this.LevelName.SendMessage("set_nText", "Wüstenfeuer");
                    else if (this.LANG == 5) this.LevelName.SendMessage("set_nText", "Fuego del Desierto");
                    // Sends the texture object by reference to LevelImage's set_aTexture handler.
                    // A texture field left unassigned in the Inspector arrives as null.
                    this.LevelImage.SendMessage("set_aTexture", this.ambush_jpg);
                    if (this.LANG == 0) this.LProgress.SendMessage("set_nText", "Campaign Progress : 12%");
                    else if (this.LANG == 1) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 12%");
                    else if (this.LANG == 2) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 12%");
                    else if (this.LANG == 4) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 12%");
                    else if (this.LANG == 5) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 12%");
                }
                else if (number1 == 2)
                {
                    if (this.LANG == 0) this.LevelName.SendMessage("set_nText", "Level : Assassination");
                    else if (this.LANG == 1) this.LevelName.SendMessage("set_nText", "Assassinat");
                    else if (this.LANG == 2) this.LevelName.SendMessage("set_nText", "Assassinio");
                    else if (this.LANG == 4) this.LevelName.SendMessage("set_nText", "Attentat");
                    else if (this.LANG == 5) this.LevelName.SendMessage("set_nText", "Asesinato");
                    this.LevelImage.SendMessage("set_aTexture", this.assassination_jpg);
                    if (this.LANG == 0) this.LProgress.SendMessage("set_nText", "Campaign Progress : 21%");
                    else if (this.LANG == 1) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 21%");
                    else if (this.LANG == 2) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 21%");
                    else if (this.LANG == 4) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 21%");
                    else if (this.LANG == 5) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 21%");
                }
                else if (number1 == 3)
                {
                    if (this.LANG == 0) this.LevelName.SendMessage("set_nText", "Level : Bear Claw");
                    else if (this.LANG == 1) this.LevelName.SendMessage("set_nText", "Griffe de l\'ours");
                    else if (this.LANG == 2) this.LevelName.SendMessage("set_nText", "Artiglio dell\'orso");
                    else if (this.LANG == 4) this.LevelName.SendMessage("set_nText", "Bärenklaue");
                    else if (this.LANG == 5) this.LevelName.SendMessage("set_nText", "Garra de Oso");
                    this.LevelImage.SendMessage("set_aTexture", this.sabotage_jpg);
                    if (this.LANG == 0) this.LProgress.SendMessage("set_nText", "Campaign Progress : 26%");
                    else if (this.LANG == 1) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 26%");
                    else if (this.LANG == 2) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 26%");
                    else if (this.LANG == 4) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 26%");
                    else if (this.LANG == 5) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 26%");
                }
                else if (number1 == 4)
                {
                    if (this.LANG == 0) this.LevelName.SendMessage("set_nText", "Level : Black Moon");
                    else if (this.LANG == 1) this.LevelName.SendMessage("set_nText", "Lune noire");
                    else if (this.LANG == 2) this.LevelName.SendMessage("set_nText", "Luna nera");
                    else if (this.LANG == 4) this.LevelName.SendMessage("set_nText", "Schwarzer Mond");
                    else if (this.LANG == 5) this.LevelName.SendMessage("set_nText", "Luna Negra");
                    this.LevelImage.SendMessage("set_aTexture", this.caraibas_jpg);
                    if (this.LANG == 0) this.LProgress.SendMessage("set_nText", "Campaign Progress : 31%");
                    else if (this.LANG == 1) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 31%");
                    else if (this.LANG == 2) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 31%");
                    else if (this.LANG == 4) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 31%");
                    else if (this.LANG == 5) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 31%");
                }
                else if (number1 == 5)
                {
                    // In this branch LANG 1 and LANG 2 send the same title string.
                    if (this.LANG == 0) this.LevelName.SendMessage("set_nText", "Level : Succubus");
                    else if (this.LANG == 1) this.LevelName.SendMessage("set_nText", "Succube");
                    else if (this.LANG == 2) this.LevelName.SendMessage("set_nText", "Succube");
                    else if (this.LANG == 4) this.LevelName.SendMessage("set_nText", "Succubus");
                    else if (this.LANG == 5) this.LevelName.SendMessage("set_nText", "Súcubos");
                    this.LevelImage.SendMessage("set_aTexture", this.indoor2_jpg);
                    if (this.LANG == 0) this.LProgress.SendMessage("set_nText", "Campaign Progress : 36%");
                    else if (this.LANG == 1) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 36%");
                    else if (this.LANG == 2) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 36%");
                    else if (this.LANG == 4) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 36%");
                    else if (this.LANG == 5) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 36%");
                }
                else if (number1 == 6)
                {
                    if (this.LANG == 0) this.LevelName.SendMessage("set_nText", "Level : Swarm");
                    else if (this.LANG == 1) this.LevelName.SendMessage("set_nText", "Nuée");
                    else if (this.LANG == 2) this.LevelName.SendMessage("set_nText", "Sciame");
                    else if (this.LANG == 4) this.LevelName.SendMessage("set_nText", "Schwarm");
                    else if (this.LANG == 5) this.LevelName.SendMessage("set_nText", "Enjambre");
                    this.LevelImage.SendMessage("set_aTexture", this.industrialWorld_jpg);
                    if (this.LANG == 0) this.LProgress.SendMessage("set_nText", "Campaign Progress : 42%");
                    else if (this.LANG == 1) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 42%");
                    else if (this.LANG == 2) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 42%");
                    else if (this.LANG == 4) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 42%");
                    else if (this.LANG == 5) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 42%");
                }
                else if (number1 == 7)
                {
                    if (this.LANG == 0) this.LevelName.SendMessage("set_nText", "Level : Night Slash");
                    else if (this.LANG == 1) this.LevelName.SendMessage("set_nText", "Frappe nocturne");
                    else if (this.LANG == 2) this.LevelName.SendMessage("set_nText", "Affondo notturno");
                    else if (this.LANG == 4) this.LevelName.SendMessage("set_nText", "Nächtlicher Hieb");
                    else if (this.LANG == 5) this.LevelName.SendMessage("set_nText", "Cuchillada Nocturna");
                    this.LevelImage.SendMessage("set_aTexture", this.industrial_forest2);
                    if (this.LANG == 0) this.LProgress.SendMessage("set_nText", "Campaign Progress : 49%");
                    else if (this.LANG == 1) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 49%");
                    else if (this.LANG == 2) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 49%");
                    else if (this.LANG == 4) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 49%");
                    else if (this.LANG == 5) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 49%");
                }
                else if (number1 == 8)
                {
                    if (this.LANG == 0) this.LevelName.SendMessage("set_nText", "Level : Valiant Guardian");
                    else if (this.LANG == 1) this.LevelName.SendMessage("set_nText", "Vaillant gardien");
                    else if (this.LANG == 2) this.LevelName.SendMessage("set_nText", "Guardiano valoroso");
                    else if (this.LANG == 4) this.LevelName.SendMessage("set_nText", "Heldenhafter Wächter");
                    else if (this.LANG == 5) this.LevelName.SendMessage("set_nText", "Guardián Valeroso");
                    this.LevelImage.SendMessage("set_aTexture", this.snowInvasion);
                    if (this.LANG == 0) this.LProgress.SendMessage("set_nText", "Campaign Progress : 56%");
                    else if (this.LANG == 1) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 56%");
                    else if (this.LANG == 2) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 56%");
                    else if (this.LANG == 4) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 56%");
                    else if (this.LANG == 5) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 56%");
                }
                else if (number1 == 9)
                {
                    if (this.LANG == 0) this.LevelName.SendMessage("set_nText", "Level : Wipeout");
                    else if (this.LANG == 1) this.LevelName.SendMessage("set_nText", "Nettoyage");
                    else if (this.LANG == 2) this.LevelName.SendMessage("set_nText", "Annientamento");
                    else if (this.LANG == 4) this.LevelName.SendMessage("set_nText", "Auslöschung");
                    else if (this.LANG == 5) this.LevelName.SendMessage("set_nText", "Masacre");
                    this.LevelImage.SendMessage("set_aTexture", this.industrial_forest3);
                    if (this.LANG == 0) this.LProgress.SendMessage("set_nText", "Campaign Progress : 62%");
                    else if (this.LANG == 1) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 62%");
                    else if (this.LANG == 2) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 62%");
                    else if (this.LANG == 4) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 62%");
                    else if (this.LANG == 5) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 62%");
                }
                else if (number1 == 10)
                {
                    if (this.LANG == 0) this.LevelName.SendMessage("set_nText", "Level : Lonestar");
                    else if (this.LANG == 1) this.LevelName.SendMessage("set_nText", "Solitaire");
                    else if (this.LANG == 2) this.LevelName.SendMessage("set_nText", "Stella solitaria");
                    else if (this.LANG == 4) this.LevelName.SendMessage("set_nText", "Lonestar");
                    else if (this.LANG == 5) this.LevelName.SendMessage("set_nText", "Estrella Solitaria");
                    this.LevelImage.SendMessage("set_aTexture", this.saveGeneral);
                    if (this.LANG == 0) this.LProgress.SendMessage("set_nText", "Campaign Progress : 67%");
                    else if (this.LANG == 1) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 67%");
                    else if (this.LANG == 2) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 67%");
                    else if (this.LANG == 4) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 67%");
                    else if (this.LANG == 5) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 67%");
                }
                else if (number1 == 11)
                {
                    if (this.LANG == 0) this.LevelName.SendMessage("set_nText", "Level : Red Citadel");
                    else if (this.LANG == 1) this.LevelName.SendMessage("set_nText", "Citadelle rouge");
                    else if (this.LANG == 2) this.LevelName.SendMessage("set_nText", "Cittadella rossa");
                    else if (this.LANG == 4) this.LevelName.SendMessage("set_nText", "Rote Zitadelle");
                    else if (this.LANG == 5) this.LevelName.SendMessage("set_nText", "Ciudadela Roja");
                    this.LevelImage.SendMessage("set_aTexture", this.desert_1);
                    if (this.LANG == 0) this.LProgress.SendMessage("set_nText", "Campaign Progress : 74%");
                    else if (this.LANG == 1) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 74%");
                    else if (this.LANG == 2) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 74%");
                    else if (this.LANG == 4) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 74%");
                    else if (this.LANG == 5) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 74%");
                }
                else if (number1 == 12)
                {
                    // In this branch LANG 0, 1 and 4 all carry the same word, and LANG 0 adds its
                    // "Level : " prefix.
                    if (this.LANG == 0) this.LevelName.SendMessage("set_nText", "Level : Bastion");
                    else if (this.LANG == 1) this.LevelName.SendMessage("set_nText", "Bastion");
                    else if (this.LANG == 2) this.LevelName.SendMessage("set_nText", "Bastione");
                    else if (this.LANG == 4) this.LevelName.SendMessage("set_nText", "Bastion");
                    else if (this.LANG == 5) this.LevelName.SendMessage("set_nText", "Bastión");
                    this.LevelImage.SendMessage("set_aTexture", this.forest_1);
                    if (this.LANG == 0) this.LProgress.SendMessage("set_nText", "Campaign Progress : 82%");
                    else if (this.LANG == 1) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 82%");
                    else if (this.LANG == 2) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 82%");
                    else if (this.LANG == 4) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 82%");
                    else if (this.LANG == 5) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 82%");
                }
                else if (number1 == 13)
                {
                    if (this.LANG == 0) this.LevelName.SendMessage("set_nText", "Level : Battle Axe");
                    else if (this.LANG == 1) this.LevelName.SendMessage("set_nText", "Hache de guerre");
                    else if (this.LANG == 2) this.LevelName.SendMessage("set_nText", "Ascia da battaglia");
                    else if (this.LANG == 4) this.LevelName.SendMessage("set_nText", "Kriegsbeil");
                    else if (this.LANG == 5) this.LevelName.SendMessage("set_nText", "Hacha de Batalla");
                    this.LevelImage.SendMessage("set_aTexture", this.palace);
                    if (this.LANG == 0) this.LProgress.SendMessage("set_nText", "Campaign Progress : 91%");
                    else if (this.LANG == 1) this.LProgress.SendMessage("set_nText", "Évolution du jeux : 91%");
                    else if (this.LANG == 2) this.LProgress.SendMessage("set_nText", "Corso della Campagna : 91%");
                    else if (this.LANG == 4) this.LProgress.SendMessage("set_nText", "Kampagne Fortschritt : 91%");
                    else if (this.LANG == 5) this.LProgress.SendMessage("set_nText", "Progreso Campaña : 91%");
                }
                // Cycles the three level widgets off and on after their new values have been sent,
                // in the same way as SavedDate and CreditsAvailable above. This runs even when no
                // level branch matched.
                this.LevelName.active = false;
                this.LevelName.active = true;
                this.LevelImage.active = false;
                this.LevelImage.active = true;
                this.LProgress.active = false;
                this.LProgress.active = true;
                // The time is two floats joined by ":" with no zero padding. Values 14 and 5 give
                // "Time : 14:5" for LANG 0.
                if (this.LANG == 0) this.LevelProgress.SendMessage("set_nText", "Time : " + this.mydata[211] + ":" + this.mydata[212]);
                else if (this.LANG == 1) this.LevelProgress.SendMessage("set_nText", "Heure : " + this.mydata[211] + ":" + this.mydata[212]);
                else if (this.LANG == 2) this.LevelProgress.SendMessage("set_nText", "Momento : " + this.mydata[211] + ":" + this.mydata[212]);
                else if (this.LANG == 4) this.LevelProgress.SendMessage("set_nText", "Zeit : " + this.mydata[211] + ":" + this.mydata[212]);
                else if (this.LANG == 5) this.LevelProgress.SendMessage("set_nText", "Hora : " + this.mydata[211] + ":" + this.mydata[212]);
                // The last widget toggle. After it, the panel reflects the selected slot for every
                // field whose branch matched.
                this.LevelProgress.active = false;
                this.LevelProgress.active = true;
            }
        }
    }

    /// <summary>
    /// Reports whether a slot has a save file. It returns 0 when MySaves/SlotN/hangar.txt is
    /// absent, 1 when present, and -1 for an ID outside 1 to 12. It only checks existence and never
    /// loads the file or touches mydata.
    /// </summary>
    public virtual int IsSlotEmpty(int ID)
    {
        // Left at -1 unless one of the twelve ID branches below assigns it, which is how an
        // out-of-range ID is reported.
        int return_value = -1;
        bool fileExists = default(bool);
        if (ID == 1)
        {
            fileExists = EasySave.fileExists("MySaves/Slot1/hangar.txt");
            // The same two-way mapping repeats in every branch: a missing file gives 0 and an
            // existing one gives 1. For example, IsSlotEmpty(3) with Slot3's file present returns
            // 1.
            if (!fileExists) return_value = 0;
            else return_value = 1;
        }
        else if (ID == 2)
        {
            fileExists = EasySave.fileExists("MySaves/Slot2/hangar.txt");
            if (!fileExists) return_value = 0;
            else return_value = 1;
        }
        else if (ID == 3)
        {
            fileExists = EasySave.fileExists("MySaves/Slot3/hangar.txt");
            if (!fileExists) return_value = 0;
            else return_value = 1;
        }
        else if (ID == 4)
        {
            fileExists = EasySave.fileExists("MySaves/Slot4/hangar.txt");
            if (!fileExists) return_value = 0;
            else return_value = 1;
        }
        else if (ID == 5)
        {
            fileExists = EasySave.fileExists("MySaves/Slot5/hangar.txt");
            if (!fileExists) return_value = 0;
            else return_value = 1;
        }
        else if (ID == 6)
        {
            fileExists = EasySave.fileExists("MySaves/Slot6/hangar.txt");
            if (!fileExists) return_value = 0;
            else return_value = 1;
        }
        else if (ID == 7)
        {
            fileExists = EasySave.fileExists("MySaves/Slot7/hangar.txt");
            if (!fileExists) return_value = 0;
            else return_value = 1;
        }
        else if (ID == 8)
        {
            fileExists = EasySave.fileExists("MySaves/Slot8/hangar.txt");
            if (!fileExists) return_value = 0;
            else return_value = 1;
        }
        else if (ID == 9)
        {
            fileExists = EasySave.fileExists("MySaves/Slot9/hangar.txt");
            if (!fileExists) return_value = 0;
            else return_value = 1;
        }
        else if (ID == 10)
        {
            fileExists = EasySave.fileExists("MySaves/Slot10/hangar.txt");
            if (!fileExists) return_value = 0;
            else return_value = 1;
        }
        else if (ID == 11)
        {
            fileExists = EasySave.fileExists("MySaves/Slot11/hangar.txt");
            if (!fileExists) return_value = 0;
            else return_value = 1;
        }
        else if (ID == 12)
        {
            fileExists = EasySave.fileExists("MySaves/Slot12/hangar.txt");
            if (!fileExists) return_value = 0;
            else return_value = 1;
        }
        // The single exit point, so every path returns -1, 0 or 1.
        return return_value;
    }

    /// <summary>
    /// Stores the map number and forwards the same value to the start button. No range check is
    /// made, so any int passes through unchanged.
    /// </summary>
    public virtual void setMapID(int mapid)
    {
        this.mapID_Load = mapid;
        // SendMessage calls getMapID on every component of botaoStart that defines it. With the
        // default options, a missing receiver is logged as an error rather than thrown.
        this.botaoStart.SendMessage("getMapID", mapid);
    }

    /// <summary>
    /// Turns a faction name from the menu into FactionID and forwards it to the start button, after
    /// playing the click sound.
    /// </summary>
    public virtual void Selected_Item(string texto)
    {
        // Calls mouse_click_sfx on this same GameObject, so a component on it must define that
        // method. This happens before the name is matched, so the sound plays even for an unknown
        // name.
        this.gameObject.SendMessage("mouse_click_sfx");
        // Matching is exact and case-sensitive string equality over eight names mapped to 0
        // through 7. Any other text leaves FactionID at its previous value, which starts at 0.
        if (texto == "BlackTalons") this.FactionID = 0;
        else if (texto == "Noctae Republic") this.FactionID = 1;
        else if (texto == "Eternal Life Cult") this.FactionID = 2;
        else if (texto == "Leonis Guards") this.FactionID = 3;
        else if (texto == "NorthStar Legion") this.FactionID = 4;
        else if (texto == "Revatti Tech Guard") this.FactionID = 5;
        else if (texto == "Santos Raiders") this.FactionID = 6;
        else if (texto == "Uver Liberation Army") this.FactionID = 7;
        // Always sent, even when no name matched, so botaoStart can receive the old faction number
        // again.
        this.botaoStart.SendMessage("getFactionID", this.FactionID);
    }

    /// <summary>
    /// Refreshes all twelve slot buttons and clears the current selection. Each slot is handled on
    /// its own: an empty slot gets SlotEmpty, and a filled one gets its credits, day, month and
    /// year.
    /// </summary>
    public virtual void Show_LoadWindow()
    {
        // Resets the selection, so a slot chosen before the window reopened is forgotten until
        // LActiveID or ActiveID runs again.
        this.Active_Slot = -1;
        // File existence decides which of the two messages a slot button gets. The same pattern
        // repeats for slots 2 through 12.
        if (!EasySave.fileExists("MySaves/Slot1/hangar.txt")) this.slot1_load.SendMessage("SlotEmpty");
        else
        {
            // Replaces the shared mydata with this slot's data. After the whole method runs,
            // mydata holds the highest-numbered existing slot's save, or is unchanged if no slot
            // exists. LActiveID reloads its own slot before reading, so it does not depend on
            // this.
            this.mydata = EasySave.loadFloatArray("MySaves/Slot1/hangar.txt");
            // Credits go to the button from mydata[208], the same index LActiveID shows in
            // CreditsAvailable.
            this.slot1_load.SendMessage("Game_Credits", this.mydata[208]);
            // The day, month and year go as three separate float messages from indices 213, 214
            // and 215, which LActiveID joins with "/" in its SavedDate text.
            this.slot1_load.SendMessage("Game_Day", this.mydata[213]);
            this.slot1_load.SendMessage("Game_Month", this.mydata[214]);
            this.slot1_load.SendMessage("Game_Year", this.mydata[215]);
            // Toggles the button off and on after it has received its values, so its components
            // run OnDisable and OnEnable with the new data in place. Empty slots skip this toggle.
            this.slot1_load.active = false;
            this.slot1_load.active = true;
        }
        // Slot 2 repeats slot 1's steps with its own file and button. Each later slot does the
        // same, and each reload overwrites mydata.
        if (!EasySave.fileExists("MySaves/Slot2/hangar.txt")) this.slot2_load.SendMessage("SlotEmpty");
        else
        {
            this.mydata = EasySave.loadFloatArray("MySaves/Slot2/hangar.txt");
            this.slot2_load.SendMessage("Game_Credits", this.mydata[208]);
            this.slot2_load.SendMessage("Game_Day", this.mydata[213]);
            this.slot2_load.SendMessage("Game_Month", this.mydata[214]);
            this.slot2_load.SendMessage("Game_Year", this.mydata[215]);
            this.slot2_load.active = false;
            this.slot2_load.active = true;
        }
        if (!EasySave.fileExists("MySaves/Slot3/hangar.txt")) this.slot3_load.SendMessage("SlotEmpty");
        else
        {
            this.mydata = EasySave.loadFloatArray("MySaves/Slot3/hangar.txt");
            this.slot3_load.SendMessage("Game_Credits", this.mydata[208]);
            this.slot3_load.SendMessage("Game_Day", this.mydata[213]);
            this.slot3_load.SendMessage("Game_Month", this.mydata[214]);
            this.slot3_load.SendMessage("Game_Year", this.mydata[215]);
            this.slot3_load.active = false;
            this.slot3_load.active = true;
        }
        if (!EasySave.fileExists("MySaves/Slot4/hangar.txt")) this.slot4_load.SendMessage("SlotEmpty");
        else
        {
            this.mydata = EasySave.loadFloatArray("MySaves/Slot4/hangar.txt");
            this.slot4_load.SendMessage("Game_Credits", this.mydata[208]);
            this.slot4_load.SendMessage("Game_Day", this.mydata[213]);
            this.slot4_load.SendMessage("Game_Month", this.mydata[214]);
            this.slot4_load.SendMessage("Game_Year", this.mydata[215]);
            this.slot4_load.active = false;
            this.slot4_load.active = true;
        }
        if (!EasySave.fileExists("MySaves/Slot5/hangar.txt")) this.slot5_load.SendMessage("SlotEmpty");
        else
        {
            this.mydata = EasySave.loadFloatArray("MySaves/Slot5/hangar.txt");
            this.slot5_load.SendMessage("Game_Credits", this.mydata[208]);
            this.slot5_load.SendMessage("Game_Day", this.mydata[213]);
            this.slot5_load.SendMessage("Game_Month", this.mydata[214]);
            this.slot5_load.SendMessage("Game_Year", this.mydata[215]);
            this.slot5_load.active = false;
            this.slot5_load.active = true;
        }
        if (!EasySave.fileExists("MySaves/Slot6/hangar.txt")) this.slot6_load.SendMessage("SlotEmpty");
        else
        {
            this.mydata = EasySave.loadFloatArray("MySaves/Slot6/hangar.txt");
            this.slot6_load.SendMessage("Game_Credits", this.mydata[208]);
            this.slot6_load.SendMessage("Game_Day", this.mydata[213]);
            this.slot6_load.SendMessage("Game_Month", this.mydata[214]);
            this.slot6_load.SendMessage("Game_Year", this.mydata[215]);
            this.slot6_load.active = false;
            this.slot6_load.active = true;
        }
        if (!EasySave.fileExists("MySaves/Slot7/hangar.txt")) this.slot7_load.SendMessage("SlotEmpty");
        else
        {
            this.mydata = EasySave.loadFloatArray("MySaves/Slot7/hangar.txt");
            this.slot7_load.SendMessage("Game_Credits", this.mydata[208]);
            this.slot7_load.SendMessage("Game_Day", this.mydata[213]);
            this.slot7_load.SendMessage("Game_Month", this.mydata[214]);
            this.slot7_load.SendMessage("Game_Year", this.mydata[215]);
            this.slot7_load.active = false;
            this.slot7_load.active = true;
        }
        if (!EasySave.fileExists("MySaves/Slot8/hangar.txt")) this.slot8_load.SendMessage("SlotEmpty");
        else
        {
            this.mydata = EasySave.loadFloatArray("MySaves/Slot8/hangar.txt");
            this.slot8_load.SendMessage("Game_Credits", this.mydata[208]);
            this.slot8_load.SendMessage("Game_Day", this.mydata[213]);
            this.slot8_load.SendMessage("Game_Month", this.mydata[214]);
            this.slot8_load.SendMessage("Game_Year", this.mydata[215]);
            this.slot8_load.active = false;
            this.slot8_load.active = true;
        }
        if (!EasySave.fileExists("MySaves/Slot9/hangar.txt")) this.slot9_load.SendMessage("SlotEmpty");
        else
        {
            this.mydata = EasySave.loadFloatArray("MySaves/Slot9/hangar.txt");
            this.slot9_load.SendMessage("Game_Credits", this.mydata[208]);
            this.slot9_load.SendMessage("Game_Day", this.mydata[213]);
            this.slot9_load.SendMessage("Game_Month", this.mydata[214]);
            this.slot9_load.SendMessage("Game_Year", this.mydata[215]);
            this.slot9_load.active = false;
            this.slot9_load.active = true;
        }
        if (!EasySave.fileExists("MySaves/Slot10/hangar.txt")) this.slot10_load.SendMessage("SlotEmpty");
        else
        {
            this.mydata = EasySave.loadFloatArray("MySaves/Slot10/hangar.txt");
            this.slot10_load.SendMessage("Game_Credits", this.mydata[208]);
            this.slot10_load.SendMessage("Game_Day", this.mydata[213]);
            this.slot10_load.SendMessage("Game_Month", this.mydata[214]);
            this.slot10_load.SendMessage("Game_Year", this.mydata[215]);
            this.slot10_load.active = false;
            this.slot10_load.active = true;
        }
        if (!EasySave.fileExists("MySaves/Slot11/hangar.txt")) this.slot11_load.SendMessage("SlotEmpty");
        else
        {
            this.mydata = EasySave.loadFloatArray("MySaves/Slot11/hangar.txt");
            this.slot11_load.SendMessage("Game_Credits", this.mydata[208]);
            this.slot11_load.SendMessage("Game_Day", this.mydata[213]);
            this.slot11_load.SendMessage("Game_Month", this.mydata[214]);
            this.slot11_load.SendMessage("Game_Year", this.mydata[215]);
            this.slot11_load.active = false;
            this.slot11_load.active = true;
        }
        // The last slot. If its file exists, its data is what stays in mydata when the method
        // returns.
        if (!EasySave.fileExists("MySaves/Slot12/hangar.txt")) this.slot12_load.SendMessage("SlotEmpty");
        else
        {
            // Reading indices 208 to 215 requires this file's array to hold at least 216 entries.
            this.mydata = EasySave.loadFloatArray("MySaves/Slot12/hangar.txt");
            this.slot12_load.SendMessage("Game_Credits", this.mydata[208]);
            this.slot12_load.SendMessage("Game_Day", this.mydata[213]);
            this.slot12_load.SendMessage("Game_Month", this.mydata[214]);
            this.slot12_load.SendMessage("Game_Year", this.mydata[215]);
            this.slot12_load.active = false;
            this.slot12_load.active = true;
        }
    }

    /// <summary>
    /// Empty, and not one of Unity's message methods, so it runs only if something calls it by
    /// name, and then it does nothing.
    /// </summary>
    public virtual void Main()
    {
    }
}
