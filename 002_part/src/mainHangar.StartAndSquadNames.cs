/*
 * Sets up the hangar scene when it starts and keeps the roster bookkeeping that the rest of
 * mainHangar relies on. Start reads saved preferences and checks the SquadsOnCruiser component on
 * the object tagged Platoon_Load for a loaded game. Only when the game is not loaded does it
 * create fresh squad, hire, pilot, mech and weapon objects, with numbered names such as "Squad3".
 * Later code finds those objects again by rebuilding the same names and calling GameObject.Find,
 * so this naming scheme ties Start, SortSquads, GetCurrentMechs and the name checks together.
 * Other methods copy campaign state to and from the Dropship_Cargo component on that tagged
 * object, advance the mission tree level, and record which name indices are in use in each range
 * of hundreds.
 */
using System;
using Random = System.Random;

public partial class mainHangar : UnityEngine.MonoBehaviour
{   
    /// <summary>
    /// Runs once when the hangar scene starts, and the order of its steps matters. The loaded flag
    /// must be worked out before any object is created, because every creation block is skipped for
    /// a loaded game. StartedGame receives that flag only after the name table is filled, and
    /// Load_from_menu runs last, after the graphics settings are applied.
    /// </summary>
    public virtual void  Start (){
        // noCursor becomes 1 on macOS and Linux players and 0 on Windows players. On any other
        // platform, the editor included, it keeps whatever value it already held.
        if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.OSXPlayer)
        {noCursor = 1;}
        
        if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.LinuxPlayer)
        {noCursor = 1;}
        
        if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.WindowsPlayer)
        {noCursor = 0;}
        
        // GetInt returns 0 when the LANGUAGE key was never saved, so a first run starts with
        // language 0.
        LANG = UnityEngine.PlayerPrefs.GetInt("LANGUAGE");
        
        this.Check_Faction_News();
        
        int slots = 0;
        varOffsetMap = -69;
        this.Reser_Undo_Vars();
        // MasterVolume is applied straight to this component's AudioSource. VoiceVolume is kept in
        // sfx_volume, and the four mouse sound helpers below pass it to PlayOneShot. A missing key
        // reads as 0, which silences that channel.
        Single volume = UnityEngine.PlayerPrefs.GetFloat("MasterVolume");
        audio.volume = volume;
        sfx_volume = UnityEngine.PlayerPrefs.GetFloat("VoiceVolume");
        // Shadows are drawn out to 150 units from the camera in this scene, whatever the quality
        // preset says.
        UnityEngine.QualitySettings.shadowDistance = ((Single)(150));
        Check_units_can_Upgrade = 1;
        int loaded = 0;
        // Time.timeScale is global and survives scene loads, so it is reset here in case the
        // previous scene left the clock slowed or stopped.
        UnityEngine.Time.timeScale = 1.0F;
        UnityEngine.GameObject loadGO = null;
        // The Platoon_Load object carries both the save flag (SquadsOnCruiser) and the campaign
        // data (Dropship_Cargo) that this file reads and writes. Start requires that object to
        // exist in the scene, because GetComponent is called on the FindWithTag result without a
        // null test.
        loadGO = UnityEngine.GameObject.FindWithTag("Platoon_Load");
        SquadsOnCruiser saved = ((SquadsOnCruiser)(loadGO.GetComponent(typeof(SquadsOnCruiser))));
        // loaded becomes 1 only when a SquadsOnCruiser component is present and its Loaded field
        // is nonzero. Without the component, loaded stays 0 and a fresh roster is built.
        if (saved)
        {if (saved.Loaded == 0){loaded = 0;}
        else {loaded = 1;}}
        
        // The starting position of guy_in_front_of_table is captured before any menu code runs.
        original_guy_pos = guy_in_front_of_table.transform.position;
        int sq = 0;
        // For a new game, Total_num_Squads empty squads are created at the origin, named Squad0,
        // Squad1 and so on, because Boo's op_Addition joins the text and the number. SortSquads
        // and check_squad_names later find them by exactly these names. For a loaded game, the
        // existing objects are kept.
        if (loaded == 0)
        {for (sq = 0; sq < this.Total_num_Squads; sq += 1){mySquadPrefabs[sq] = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(SquadPrefab, new UnityEngine.Vector3(((Single)(0)), ((Single)(0)), ((Single)(0))), UnityEngine.Quaternion.identity)));
        ((UnityEngine.Object)(mySquadPrefabs[sq])).name = Boo.Lang.Runtime.RuntimeServices.op_Addition("Squad", sq);}
        }
        
        int hx = 0;
        int ix = 0;
        // The hire pool gets fifteen squads named Squad_to_Hire_0 to 14 and fifteen mechs named
        // Mech_to_Hire_0 to 14, in two separate loops.
        if (loaded == 0)
        {for (hx = 0; hx < 15; hx += 1){mySquadforHire[hx] = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(SquadPrefab, new UnityEngine.Vector3(((Single)(0)), ((Single)(0)), ((Single)(0))), UnityEngine.Quaternion.identity)));
        ((UnityEngine.Object)(mySquadforHire[hx])).name = Boo.Lang.Runtime.RuntimeServices.op_Addition("Squad_to_Hire_", hx);
        // Hiring is sent immediately after naming, so the squad's own scripts run their Hiring
        // method before anything else touches the object. With SendMessage's default option, Unity
        // logs an error if no component has that method.
        mySquadforHire[hx].SendMessage("Hiring");}
        for (ix = 0; ix < 15; ix += 1){myMechforHire[ix] = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(MechPrefab, new UnityEngine.Vector3(((Single)(0)), ((Single)(0)), ((Single)(0))), UnityEngine.Quaternion.identity)));
        ((UnityEngine.Object)(myMechforHire[ix])).name = Boo.Lang.Runtime.RuntimeServices.op_Addition("Mech_to_Hire_", ix);}
        }
        
        // All fifteen equipment purchase slots are set to -1 on every start. Unlike the creation
        // blocks around it, this also runs for a loaded game.
        int aca = 0;
        for (aca = 0; aca < 15; aca += 1)
        {myEquipmentToBuy[aca] = -1;
        }
        
        int am = 0;
        // Ten pilots are built from SquadPrefab, the same prefab the squads use, and are named
        // Pilots_0 to Pilots_9. check_pilot_names looks them up by these names and reads their
        // tsquad component.
        if (loaded == 0)
        {for (am = 0; am < 10; am += 1){myPilotsPrefabs[am] = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(SquadPrefab, new UnityEngine.Vector3(((Single)(0)), ((Single)(0)), ((Single)(0))), UnityEngine.Quaternion.identity)));
        // setPilot with argument 1 is how a pilot is told apart from an ordinary squad made from
        // the same prefab.
        myPilotsPrefabs[am].SendMessage("setPilot", ((object)(1)));
        ((UnityEngine.Object)(myPilotsPrefabs[am])).name = Boo.Lang.Runtime.RuntimeServices.op_Addition("Pilots_", am);}
        }
        
        int a = 0;
        // Mechs are named Mech0 to Mech(Total_num_Mechs-1). GetCurrentMechs depends on every one
        // of these names resolving to an object.
        if (loaded == 0)
        {for (a = 0; a < this.Total_num_Mechs; a += 1){myMechPrefabs[a] = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(MechPrefab, new UnityEngine.Vector3(((Single)(0)), ((Single)(0)), ((Single)(0))), UnityEngine.Quaternion.identity)));
        ((UnityEngine.Object)(myMechPrefabs[a])).name = Boo.Lang.Runtime.RuntimeServices.op_Addition("Mech", a);}
        }
        
        int aa = 0;
        // Twenty-eight weapon slots named MechWeapon_0 to MechWeapon_27 are created. The
        // configuration messages below sit inside the same if, so a loaded game neither recreates
        // nor reconfigures them. Only slots 0 to 11, 13 and 14 are configured. The others are just
        // instantiated and named.
        if (loaded == 0)
        {for (aa = 0; aa < 28; aa += 1){myMechWeapons[aa] = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(MechWeapons, new UnityEngine.Vector3(((Single)(0)), ((Single)(0)), ((Single)(0))), UnityEngine.Quaternion.identity)));
        ((UnityEngine.Object)(myMechWeapons[aa])).name = Boo.Lang.Runtime.RuntimeServices.op_Addition("MechWeapon_", aa);}
        
        // Each configured slot gets its messages in a fixed order: name, then Activate, then its
        // kind. Slots 0 to 5 and 13 are marked with setWeapon. Slots 6 to 11 and 14 are marked
        // with setEquip and then also receive an ID and a weight.
        myMechWeapons[0].SendMessage("setName", "HP BALLISTIC");
        myMechWeapons[0].SendMessage("Activate");
        myMechWeapons[0].SendMessage("setWeapon");
        myMechWeapons[1].SendMessage("setName", "LIGHT LASER");
        myMechWeapons[1].SendMessage("Activate");
        myMechWeapons[1].SendMessage("setWeapon");
        myMechWeapons[2].SendMessage("setName", "AUTOCANNON");
        myMechWeapons[2].SendMessage("Activate");
        myMechWeapons[2].SendMessage("setWeapon");
        myMechWeapons[3].SendMessage("setName", "PARTICLE BEAM");
        myMechWeapons[3].SendMessage("Activate");
        myMechWeapons[3].SendMessage("setWeapon");
        myMechWeapons[4].SendMessage("setName", "M12 LAUNCHER");
        myMechWeapons[4].SendMessage("Activate");
        myMechWeapons[4].SendMessage("setWeapon");
        myMechWeapons[5].SendMessage("setName", "PLASMA HK1");
        myMechWeapons[5].SendMessage("Activate");
        myMechWeapons[5].SendMessage("setWeapon");
        myMechWeapons[6].SendMessage("setName", "TG I");
        myMechWeapons[6].SendMessage("Activate");
        myMechWeapons[6].SendMessage("setEquip");
        // The equipment entries take IDs 1 to 6 in slot order. Within each group of three (slots 6
        // to 8 and slots 9 to 11), the weight rises 1, 2, 3.
        myMechWeapons[6].SendMessage("setID", ((object)(1)));
        myMechWeapons[6].SendMessage("setWeight", ((object)(1)));
        myMechWeapons[7].SendMessage("setName", "TG II");
        myMechWeapons[7].SendMessage("Activate");
        myMechWeapons[7].SendMessage("setEquip");
        myMechWeapons[7].SendMessage("setID", ((object)(2)));
        myMechWeapons[7].SendMessage("setWeight", ((object)(2)));
        myMechWeapons[8].SendMessage("setName", "TG III");
        myMechWeapons[8].SendMessage("Activate");
        myMechWeapons[8].SendMessage("setEquip");
        myMechWeapons[8].SendMessage("setID", ((object)(3)));
        myMechWeapons[8].SendMessage("setWeight", ((object)(3)));
        myMechWeapons[9].SendMessage("setName", "SG I");
        myMechWeapons[9].SendMessage("Activate");
        myMechWeapons[9].SendMessage("setEquip");
        myMechWeapons[9].SendMessage("setID", ((object)(4)));
        myMechWeapons[9].SendMessage("setWeight", ((object)(1)));
        myMechWeapons[10].SendMessage("setName", "SG II");
        myMechWeapons[10].SendMessage("Activate");
        myMechWeapons[10].SendMessage("setEquip");
        myMechWeapons[10].SendMessage("setID", ((object)(5)));
        myMechWeapons[10].SendMessage("setWeight", ((object)(2)));
        myMechWeapons[11].SendMessage("setName", "SG III");
        myMechWeapons[11].SendMessage("Activate");
        myMechWeapons[11].SendMessage("setEquip");
        myMechWeapons[11].SendMessage("setID", ((object)(6)));
        myMechWeapons[11].SendMessage("setWeight", ((object)(3)));
        // Two entries are named NONE. Slot 13 is a weapon entry. Slot 14 is an equipment entry
        // with ID 8 and weight 0.
        myMechWeapons[13].SendMessage("setName", "NONE");
        myMechWeapons[13].SendMessage("Activate");
        myMechWeapons[13].SendMessage("setWeapon");
        myMechWeapons[14].SendMessage("setName", "NONE");
        myMechWeapons[14].SendMessage("Activate");
        myMechWeapons[14].SendMessage("setEquip");
        myMechWeapons[14].SendMessage("setID", ((object)(8)));
        myMechWeapons[14].SendMessage("setWeight", ((object)(0)));
        }
        
        // The name table is filled on every start, loaded or not, with 62 entries at indices 0 to
        // 61. Any stored index into ListaNomes refers to a position here, so reordering or
        // inserting entries changes which name an existing index points to.
        ListaNomes[0] = "Arron";
        ListaNomes[1] = "Avery";
        ListaNomes[2] = "Branden";
        ListaNomes[3] = "Carter";
        ListaNomes[4] = "Chas";
        ListaNomes[5] = "Cole";
        ListaNomes[6] = "Darius";
        ListaNomes[7] = "Darron";
        ListaNomes[8] = "Dillon";
        ListaNomes[9] = "Erich";
        ListaNomes[10] = "Gavin";
        ListaNomes[11] = "Hal";
        ListaNomes[12] = "Hayden";
        ListaNomes[13] = "Hank";
        ListaNomes[14] = "Hoyt";
        ListaNomes[15] = "Hunter";
        ListaNomes[16] = "Jason";
        ListaNomes[17] = "Jonas";
        ListaNomes[18] = "Leif";
        ListaNomes[19] = "Lucius";
        ListaNomes[20] = "Malik";
        ListaNomes[21] = "Mathias";
        ListaNomes[22] = "Michal";
        ListaNomes[23] = "Nolan";
        ListaNomes[24] = "Porter";
        ListaNomes[25] = "Quinton";
        ListaNomes[26] = "Raphael";
        ListaNomes[27] = "Thadeus";
        ListaNomes[28] = "Walker";
        ListaNomes[29] = "Weston";
        ListaNomes[30] = "Vance";
        ListaNomes[31] = "Russ";
        ListaNomes[32] = "Cardin";
        ListaNomes[33] = "Anolev";
        ListaNomes[34] = "Roman";
        ListaNomes[35] = "Capras";
        ListaNomes[36] = "Reyner";
        ListaNomes[37] = "Lebrowski";
        ListaNomes[38] = "Sakka";
        ListaNomes[39] = "Dietz";
        ListaNomes[40] = "Kunken";
        ListaNomes[41] = "Korvo";
        ListaNomes[42] = "Lazar";
        ListaNomes[43] = "Steiger";
        ListaNomes[44] = "Vichko";
        ListaNomes[45] = "Riley";
        ListaNomes[46] = "McCallany";
        ListaNomes[47] = "McBride";
        ListaNomes[48] = "Yuan";
        ListaNomes[49] = "Dixon";
        ListaNomes[50] = "Dowell";
        ListaNomes[51] = "Mansoon";
        ListaNomes[52] = "Deruno";
        ListaNomes[53] = "Locke";
        ListaNomes[54] = "Markell";
        ListaNomes[55] = "Frakes";
        ListaNomes[56] = "Shane";
        ListaNomes[57] = "Dunn";
        ListaNomes[58] = "Veliky";
        ListaNomes[59] = "Tcheva";
        ListaNomes[60] = "Doversky";
        ListaNomes[61] = "Carver";
        
        // StartedGame runs after every object and name exists, and it receives the loaded flag.
        // menuID is set to 3 only after StartedGame returns, and the depth-of-field block below
        // tests that value.
        this.StartedGame(loaded);
        menuID = 3;
        
        // Both selection animations are placed on layer 1, so while they play they take weight
        // ahead of any layer-0 clips on the same Animation component.
        anim_["Char_selection_B2"].layer = 1;
        anim_["Dropship_selection_B2"].layer = 1;
        // The save flag is cleared once it has been used, so it only affects this one start.
        saved.Loaded = 0;
        // When DField is 1, hangar_effect3 and Hangar_Tilt are both enabled. Any other value,
        // including a missing key (read as 0), disables both. The menuID == 3 tests pass here
        // because menuID was set just above.
        int lvl = UnityEngine.PlayerPrefs.GetInt("DField");
        if (lvl == 1)
        { if (menuID == 3)
            {
                hangar_effect3.enabled = true;
                Hangar_Tilt.enabled = true;
            }
        }
        else
        { if (menuID == 3)
            {
                hangar_effect3.enabled = false;
                Hangar_Tilt.enabled = false;
            }
        }
        
        // The fxaa, shadows and vsync keys default to 1 when absent, so a first run has all three
        // on. FXAA and shadows turn off only for exactly 0, while vsync stays on only for exactly
        // 1. For example, a stored 2 leaves FXAA and shadows on but turns vsync off.
        int fxaa = UnityEngine.PlayerPrefs.GetInt("fxaa", 1);
        if (fxaa == 0)
        { this.Disable_FXAA(); }
        else
        { this.Enable_FXAA(); }
        
        int shadd = UnityEngine.PlayerPrefs.GetInt("shadows", 1);
        if (shadd == 0)
        { this.DisableShadows(); }
        else
        { this.EnableShadows(); }
        
        int vsync = UnityEngine.PlayerPrefs.GetInt("vsync", 1);
        if (vsync == 1)
        {UnityEngine.QualitySettings.vSyncCount = 1;}
        else
        {UnityEngine.QualitySettings.vSyncCount = 0;}
        
        // gamma defaults to 0 and is sent only when it is greater than 0. A stored 0 or a negative
        // value leaves the current gamma untouched. setGamma is delivered to the components on
        // this same GameObject.
        float gamma = UnityEngine.PlayerPrefs.GetFloat("gamma", 0);
        if (gamma > 0)
        { this.gameObject.SendMessage("setGamma", gamma); }
        
        
        // This runs last, after the roster, the names and the graphics settings are all in place.
        this.Load_from_menu();
    }
    
    /// <summary>
    /// Writes 75 into both santos_status and uber_status on the shared Dropship_Cargo, overwriting
    /// whatever those fields held.
    /// </summary>
    public virtual void  SetDropHack (){
        UnityEngine.GameObject loadGO = null;
        loadGO = UnityEngine.GameObject.FindWithTag("Platoon_Load");
        Dropship_Cargo loads = ((Dropship_Cargo)(loadGO.GetComponent(typeof(Dropship_Cargo))));
        loads.santos_status = 75;
        loads.uber_status = 75;
    }
    
    /// <summary>
    /// mouse_click_sfx and mouse_clicked play the same click clip once at sfx_volume. PlayOneShot
    /// layers the clip over any sound already playing on the source instead of cutting it off.
    /// </summary>
    public virtual void  mouse_click_sfx (){
        audio.PlayOneShot(mouse_click, sfx_volume);
    }
    
    public virtual void  mouse_clicked (){
        audio.PlayOneShot(mouse_click, sfx_volume);
    }
    
    /// <summary>
    /// mouse_over_sfx and mouse_Over are two entry points for the same hover clip, played the same
    /// way as the click sound.
    /// </summary>
    public virtual void  mouse_over_sfx (){
        audio.PlayOneShot(mouse_over, sfx_volume);
    }
    
    public virtual void  mouse_Over (){
        audio.PlayOneShot(mouse_over, sfx_volume);
    }
    
    /// <summary>
    /// Swaps back from the return-to-main-menu window to window1. Show_w1 below performs the
    /// opposite swap.
    /// </summary>
    public virtual void  Hide_w1 (){
        window_return_mainMenu.active = false;
        window1.active = true;
    }
    
    public virtual void  Show_w1 (){
        window1.active = false;
        window_return_mainMenu.active = true;
    }
    
    /// <summary>
    /// Delete_Files runs before the scene change. timeScale is set back to 1 because it carries
    /// into the next scene, so leaving from a paused state would otherwise open to_Menu with a
    /// stopped clock.
    /// </summary>
    public virtual void  Load_MainMenu (){
        this.Delete_Files();
        UnityEngine.Time.timeScale = 1.0F;
        UnityEngine.Application.LoadLevel("to_Menu");
    }
    
    /// <summary>
    /// Load_w1 simply forwards to Load_MainMenu.
    /// </summary>
    public virtual void  Load_w1 (){
        this.Load_MainMenu();
    }
    
    /// <summary>
    /// Acts on whichever window is open. If window1 is active, it unpauses, allows GUI drawing
    /// again and hides GUI_WINDOWS. If only window2 is active, it just closes the options window.
    /// If neither is active, nothing happens.
    /// </summary>
    public virtual void  ResumeGame (){
        Boolean asd = true;
        if (window1.active == asd)
        {UnityEngine.Time.timeScale = 1.0F;
        CAN_DRAW_GUI = 1;
        GUI_WINDOWS.active = false;
        // The blur is turned off only when Expand_Squad_Skills is 0. While it is nonzero, the blur
        // stays on even though the game resumes.
        if (Expand_Squad_Skills == 0)
        {blur_Effect.enabled = false;}
        }
        else
        {if (window2.active == asd)
            {this.HideOptionsWindow();}
        }
    }
    
    public virtual void  goLoadWindow (){
    }
    
    /// <summary>
    /// Reads the five cruiser upgrade values from the Dropship_Cargo on the Platoon_Load object
    /// into this hangar's fields of the same names.
    /// </summary>
    public virtual void GetCruiserUpgrades (){
        UnityEngine.GameObject loadGO = null;
        loadGO = UnityEngine.GameObject.FindWithTag("Platoon_Load");
        Dropship_Cargo loads = ((Dropship_Cargo)(loadGO.GetComponent(typeof(Dropship_Cargo))));
        UPGRADE_MECH = loads.UPGRADE_MECH;
        UPGRADE_SQUAD = loads.UPGRADE_SQUAD;
        UPGRADE_WEIGHT = loads.UPGRADE_WEIGHT;
        UPGRADE_ATTACK_SHIPS = loads.UPGRADE_ATTACK_SHIPS;
        UPGRADE_DROPSHIP_TIMER = loads.UPGRADE_DROPSHIP_TIMER;
    }
    
    /// <summary>
    /// Writes currentTREE_level back to Dropship_Cargo. GetCurrentLevel is the counterpart that
    /// reads the stored level and may advance it, so SetCurrentLevel is needed afterwards if the
    /// advanced value should be kept.
    /// </summary>
    public virtual void  SetCurrentLevel (){
        UnityEngine.GameObject loadGO = null;
        loadGO = UnityEngine.GameObject.FindWithTag("Platoon_Load");
        Dropship_Cargo loads = ((Dropship_Cargo)(loadGO.GetComponent(typeof(Dropship_Cargo))));
        loads.current_Tree_level = currentTREE_level;
    }
    
    /// <summary>
    /// Reads the stored tree level and advances it by at most one step, when the mission that gates
    /// the current level is complete. For example, a stored level 2 with niveis_Tree2_Assassination
    /// true gives level 3 and NEW_EMAIL 1, while with that flag false the level stays 2 and
    /// NEW_EMAIL stays 0. Level 0 needs two missions done. At level 13 a completed gate wraps the
    /// level to 0 without raising NEW_EMAIL. Levels outside 0 to 13 are left as read.
    /// </summary>
    public virtual void  GetCurrentLevel (){
        Boolean ynot = true;
        UnityEngine.GameObject loadGO = null;
        loadGO = UnityEngine.GameObject.FindWithTag("Platoon_Load");
        Dropship_Cargo loads = ((Dropship_Cargo)(loadGO.GetComponent(typeof(Dropship_Cargo))));
        currentTREE_level = loads.current_Tree_level;
        // NEW_EMAIL is cleared first, so after the call it is 1 only if this call actually moved
        // the level up.
        NEW_EMAIL = 0;
        if (currentTREE_level == 0)
        {if (loads.niveis_Tree0_Evacuation == ynot && loads.niveis_Tree0_Industrial == ynot)
            {currentTREE_level = 1;
            NEW_EMAIL = 1;}
        }
        else
        {if (currentTREE_level == 1)
            {if (loads.niveis_Tree4_Ambush == ynot)
                {currentTREE_level = 2;
                NEW_EMAIL = 1;}
            }
            else
            {if (currentTREE_level == 2)
                {if (loads.niveis_Tree2_Assassination == ynot)
                    {currentTREE_level = 3;
                    NEW_EMAIL = 1;}
                }
                else
                {if (currentTREE_level == 3)
                    {if (loads.niveis_Tree1_Sabotage == ynot)
                        {currentTREE_level = 4;
                        NEW_EMAIL = 1;}
                    }
                    else
                    {if (currentTREE_level == 4)
                        {if (loads.niveis_Tree5_Caraibas == ynot)
                            {currentTREE_level = 5;
                            NEW_EMAIL = 1;}
                        }
                        else
                        {if (currentTREE_level == 5)
                            {if (loads.niveis_Tree6_Indoor == ynot)
                                {currentTREE_level = 6;
                                NEW_EMAIL = 1;}
                            }
                            else
                            {if (currentTREE_level == 6)
                                {if (loads.niveis_industrialWorld7 == ynot)
                                    {currentTREE_level = 7;
                                    NEW_EMAIL = 1;}
                                }
                                else
                                {if (currentTREE_level == 7)
                                    {if (loads.niveis_industrialforest3 == ynot)
                                        {currentTREE_level = 8;
                                        NEW_EMAIL = 1;}
                                    }
                                    else
                                    {if (currentTREE_level == 8)
                                        {if (loads.niveis_snowInvasion == ynot)
                                            {currentTREE_level = 9;
                                            NEW_EMAIL = 1;}
                                        }
                                        else
                                        {if (currentTREE_level == 9)
                                            {if (loads.niveis_waterAlien == ynot)
                                                {currentTREE_level = 10;
                                                NEW_EMAIL = 1;}
                                            }
                                            else
                                            {if (currentTREE_level == 10)
                                                {if (loads.niveis_saveGeneral == ynot)
                                                    {currentTREE_level = 11;
                                                    NEW_EMAIL = 1;}
                                                }
                                                else
                                                {if (currentTREE_level == 11)
                                                    {if (loads.niveis_Eliminate_Desert == ynot)
                                                        {currentTREE_level = 12;
                                                        NEW_EMAIL = 1;}
                                                    }
                                                    else
                                                    {if (currentTREE_level == 12)
                                                        {if (loads.niveis_Eliminate_Forest_Outpost == ynot)
                                                            {currentTREE_level = 13;
                                                            NEW_EMAIL = 1;}
                                                        }
                                                        else
                                                        {if (currentTREE_level == 13)
                                                            {if (loads.niveis_Eliminate_Palace == ynot)
                                                                {currentTREE_level = 0;}
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Counts the mechs from Mech0 to Mech(Total_num_Mechs-1) whose photoID_index is -1, and leaves
    /// that count in numMech_id. Unlike the squad lookups, there is no null check here, so every
    /// MechN in that range must exist in the scene. For example, with three mechs whose
    /// photoID_index values are -1, 4 and -1, numMech_id ends at 2.
    /// </summary>
    public virtual void  GetCurrentMechs (){
        // The count is reset first, so a repeated call recounts rather than adding to the old
        // total.
        numMech_id = 0;
        String name = String.Empty;
        for (int i = 0; i < this.Total_num_Mechs; i += 1)
        {
            name = Boo.Lang.Runtime.RuntimeServices.op_Addition("Mech", i);
            UnityEngine.GameObject aux = UnityEngine.GameObject.Find(name);
            tmech auxMech = ((tmech)(aux.GetComponent(typeof(tmech))));
            if (auxMech.photoID_index == ((Int32)(-1)))
            {
                numMech_id += 1;
            }
        }
        
    }
    
    /// <summary>
    /// Rebuilds the front of mySquadPrefabs from active squads, grouped by Type band in this order:
    /// 8 or below, 9 to 15, 16 to 22, exactly 23, 30 to 35, 36 to 41, 42 to 46, 47 to 50, 51 to 56,
    /// 57 to 61 and 62 to 65. Within a band, squads keep their SquadN order. Active squads with a
    /// Type in none of these bands, such as 24 to 29 or above 65, get no place in the front
    /// section. Example: Squad0 Type 12, Squad1 Type 3, Squad2 inactive and Squad3 Type 20 fill
    /// slots 0, 1 and 2 with Squad1, Squad0 and Squad3.
    /// </summary>
    public virtual void  SortSquads (){
        UnityEngine.GameObject[] newSort = ((UnityEngine.GameObject[])(null));
        int ix_to_Assign = 0;
        int i = 0;
        // Each band is one full pass over every SquadN name, so the method makes eleven passes of
        // GameObject.Find before the final fill. Any SquadN that does not exist is skipped.
        for (i = 0; i < this.Total_num_Squads; i += 1)
        {
            String nome = Boo.Lang.Runtime.RuntimeServices.op_Addition("Squad", i);
            UnityEngine.GameObject aux = UnityEngine.GameObject.Find(nome);
            if (aux)
            {
                tsquad auxSquad = ((tsquad)(aux.GetComponent(typeof(tsquad))));
                // Only squads whose activo is exactly 1 are placed. Inactive ones are left for the
                // positional fill at the end.
                if (auxSquad.activo == 1)
                {
                    if (auxSquad.Type <= 8)
                    {
                        mySquadPrefabs[ix_to_Assign] = aux;
                        ix_to_Assign += 1;
                    }
                    
                }
                
            }
            
        }
        
        i = 0;
        for (i = 0; i < this.Total_num_Squads; i += 1)
        {
            String nome = Boo.Lang.Runtime.RuntimeServices.op_Addition("Squad", i);
            UnityEngine.GameObject aux = UnityEngine.GameObject.Find(nome);
            if (aux)
            {
                tsquad auxSquad = ((tsquad)(aux.GetComponent(typeof(tsquad))));
                if (auxSquad.activo == 1)
                {
                    // ix_to_Assign carries on from the previous pass, so this band starts right
                    // after the last squad of Type 8 or below. Every later band follows the same
                    // pattern.
                    if ((auxSquad.Type > 8) && (auxSquad.Type <= 15))
                    {
                        mySquadPrefabs[ix_to_Assign] = aux;
                        ix_to_Assign += 1;
                    }
                    
                }
                
            }
            
        }
        
        i = 0;
        for (i = 0; i < this.Total_num_Squads; i += 1)
        {
            String nome = Boo.Lang.Runtime.RuntimeServices.op_Addition("Squad", i);
            UnityEngine.GameObject aux = UnityEngine.GameObject.Find(nome);
            if (aux)
            {
                tsquad auxSquad = ((tsquad)(aux.GetComponent(typeof(tsquad))));
                if (auxSquad.activo == 1)
                {
                    if ((auxSquad.Type >= 16) && (auxSquad.Type <= 22))
                    {
                        mySquadPrefabs[ix_to_Assign] = aux;
                        ix_to_Assign += 1;
                    }
                    
                }
                
            }
            
        }
        
        i = 0;
        for (i = 0; i < this.Total_num_Squads; i += 1)
        {
            String nome = Boo.Lang.Runtime.RuntimeServices.op_Addition("Squad", i);
            UnityEngine.GameObject aux = UnityEngine.GameObject.Find(nome);
            if (aux)
            {
                tsquad auxSquad = ((tsquad)(aux.GetComponent(typeof(tsquad))));
                if (auxSquad.activo == 1)
                {
                    // This band holds a single Type, 23. No pass covers types 24 to 29.
                    if (auxSquad.Type == 23)
                    {
                        mySquadPrefabs[ix_to_Assign] = aux;
                        ix_to_Assign += 1;
                    }
                    
                }
                
            }
            
        }
        
        i = 0;
        for (i = 0; i < this.Total_num_Squads; i += 1)
        {
            String nome = Boo.Lang.Runtime.RuntimeServices.op_Addition("Squad", i);
            UnityEngine.GameObject aux = UnityEngine.GameObject.Find(nome);
            if (aux)
            {
                tsquad auxSquad = ((tsquad)(aux.GetComponent(typeof(tsquad))));
                if (auxSquad.activo == 1)
                {
                    // The bands from here on resume at Type 30 and run contiguously up to 65.
                    if ((auxSquad.Type >= 30) && (auxSquad.Type <= 35))
                    {
                        mySquadPrefabs[ix_to_Assign] = aux;
                        ix_to_Assign += 1;
                    }
                    
                }
                
            }
            
        }
        
        i = 0;
        for (i = 0; i < this.Total_num_Squads; i += 1)
        {
            String nome = Boo.Lang.Runtime.RuntimeServices.op_Addition("Squad", i);
            UnityEngine.GameObject aux = UnityEngine.GameObject.Find(nome);
            if (aux)
            {
                tsquad auxSquad = ((tsquad)(aux.GetComponent(typeof(tsquad))));
                if (auxSquad.activo == 1)
                {
                    if ((auxSquad.Type >= 36) && (auxSquad.Type <= 41))
                    {
                        mySquadPrefabs[ix_to_Assign] = aux;
                        ix_to_Assign += 1;
                    }
                    
                }
                
            }
            
        }
        
        i = 0;
        for (i = 0; i < this.Total_num_Squads; i += 1)
        {
            String nome = Boo.Lang.Runtime.RuntimeServices.op_Addition("Squad", i);
            UnityEngine.GameObject aux = UnityEngine.GameObject.Find(nome);
            if (aux)
            {
                tsquad auxSquad = ((tsquad)(aux.GetComponent(typeof(tsquad))));
                if (auxSquad.activo == 1)
                {
                    if ((auxSquad.Type >= 42) && (auxSquad.Type <= 46))
                    {
                        mySquadPrefabs[ix_to_Assign] = aux;
                        ix_to_Assign += 1;
                    }
                    
                }
                
            }
            
        }
        
        i = 0;
        for (i = 0; i < this.Total_num_Squads; i += 1)
        {
            String nome = Boo.Lang.Runtime.RuntimeServices.op_Addition("Squad", i);
            UnityEngine.GameObject aux = UnityEngine.GameObject.Find(nome);
            if (aux)
            {
                tsquad auxSquad = ((tsquad)(aux.GetComponent(typeof(tsquad))));
                if (auxSquad.activo == 1)
                {
                    if ((auxSquad.Type >= 47) && (auxSquad.Type <= 50))
                    {
                        mySquadPrefabs[ix_to_Assign] = aux;
                        ix_to_Assign += 1;
                    }
                    
                }
                
            }
            
        }
        
        i = 0;
        for (i = 0; i < this.Total_num_Squads; i += 1)
        {
            String nome = Boo.Lang.Runtime.RuntimeServices.op_Addition("Squad", i);
            UnityEngine.GameObject aux = UnityEngine.GameObject.Find(nome);
            if (aux)
            {
                tsquad auxSquad = ((tsquad)(aux.GetComponent(typeof(tsquad))));
                if (auxSquad.activo == 1)
                {
                    if ((auxSquad.Type >= 51) && (auxSquad.Type <= 56))
                    {
                        mySquadPrefabs[ix_to_Assign] = aux;
                        ix_to_Assign += 1;
                    }
                    
                }
                
            }
            
        }
        
        i = 0;
        for (i = 0; i < this.Total_num_Squads; i += 1)
        {
            String nome = Boo.Lang.Runtime.RuntimeServices.op_Addition("Squad", i);
            UnityEngine.GameObject aux = UnityEngine.GameObject.Find(nome);
            if (aux)
            {
                tsquad auxSquad = ((tsquad)(aux.GetComponent(typeof(tsquad))));
                if (auxSquad.activo == 1)
                {
                    if ((auxSquad.Type >= 57) && (auxSquad.Type <= 61))
                    {
                        mySquadPrefabs[ix_to_Assign] = aux;
                        ix_to_Assign += 1;
                    }
                    
                }
                
            }
            
        }
        
        i = 0;
        for (i = 0; i < this.Total_num_Squads; i += 1)
        {
            String nome = Boo.Lang.Runtime.RuntimeServices.op_Addition("Squad", i);
            UnityEngine.GameObject aux = UnityEngine.GameObject.Find(nome);
            if (aux)
            {
                tsquad auxSquad = ((tsquad)(aux.GetComponent(typeof(tsquad))));
                if (auxSquad.activo == 1)
                {
                    if ((auxSquad.Type >= 62) && (auxSquad.Type <= 65))
                    {
                        mySquadPrefabs[ix_to_Assign] = aux;
                        ix_to_Assign += 1;
                    }
                    
                }
                
            }
            
        }
        
        String nameAssign = String.Empty;
        int ps = numSquads_id + 1;
        var auxb = 0;
        // The slots from ix_to_Assign to the end are refilled by position with the SquadN object
        // of the same number, found by name. If no such object exists, GameObject.Find returns
        // null and the slot becomes null.
        for (auxb = ix_to_Assign; auxb < this.Total_num_Squads; auxb += 1)
        {
            nameAssign = Boo.Lang.Runtime.RuntimeServices.op_Addition("Squad", auxb);
            mySquadPrefabs[auxb] = UnityEngine.GameObject.Find(nameAssign);
        }
        
    }
    
    /// <summary>
    /// Passes the name_index_id of every existing SquadN to check_squad_names_assign, which files
    /// it in the first free field for its range. Missing squads are skipped. These methods only
    /// fill the fields and never reset them, so a second call files the same indices again in
    /// further free fields.
    /// </summary>
    public virtual void  check_squad_names (){
        String nome = String.Empty;
        int i = 0;
        for (i = 0; i < this.Total_num_Squads; i += 1)
        {
            nome = Boo.Lang.Runtime.RuntimeServices.op_Addition("Squad", i);
            UnityEngine.GameObject aux = UnityEngine.GameObject.Find(nome);
            if (aux)
            {
                tsquad auxSquad = ((tsquad)(aux.GetComponent(typeof(tsquad))));
                this.check_squad_names_assign(auxSquad.name_index_id);
            }
            
        }
        
    }
    
    /// <summary>
    /// Works like check_squad_names but over Pilots_0 to Pilots_9. Pilots carry a tsquad component
    /// because Start builds them from SquadPrefab.
    /// </summary>
    public virtual void  check_pilot_names (){
        String nome = String.Empty;
        int i = 0;
        for (i = 0; i < 10; i += 1)
        {
            nome = Boo.Lang.Runtime.RuntimeServices.op_Addition("Pilots_", i);
            UnityEngine.GameObject aux = UnityEngine.GameObject.Find(nome);
            if (aux)
            {
                tsquad auxSquad = ((tsquad)(aux.GetComponent(typeof(tsquad))));
                this.check_squad_names_assign(auxSquad.name_index_id);
            }
            
        }
        
    }
    
    /// <summary>
    /// Files a name index by its range of hundreds. Below 100 goes to the 32 BlackTalons fields,
    /// then each following range goes to its own group: 100 to 199 Leonis, 200 to 299 Noctae, 300
    /// to 399 ELC, 400 to 499 RGC, 500 to 599 Northstar, 600 to 699 ULA (name1ULA to name7ULA), 700
    /// to 799 Santos and 800 to 899 Pilot, with eight fields each for the others. The value goes
    /// into the first field of its group still equal to 0. Once all are taken, the value is
    /// dropped, and indices of 900 and above are ignored. Example: with name1Leonis 105 and
    /// name2Leonis 0, an index of 142 lands in name2Leonis.
    /// </summary>
    public virtual void  check_squad_names_assign ( int temp_name  ){
        // Negative indices also pass this first test and are filed under BlackTalons. An index of
        // 0 is written into a field that already reads 0, so that field still counts as free for
        // the next value.
        if ((temp_name < 100))
        { if (name1BlackTalons == 0)
            {name1BlackTalons = temp_name;
            }
            else
            {if (name2BlackTalons == 0)
                {name2BlackTalons = temp_name;
            }
            else
            {if (name3BlackTalons == 0)
                {name3BlackTalons = temp_name;
            }
            else
            {if (name4BlackTalons == 0)
                {name4BlackTalons = temp_name;
            }
            else
            {if (name5BlackTalons == 0)
                {name5BlackTalons = temp_name;
            }
            else
            {if (name6BlackTalons == 0)
                {name6BlackTalons = temp_name;
            }
            else
            {if (name7BlackTalons == 0)
                {name7BlackTalons = temp_name;
            }
            else
            {if (name8BlackTalons == 0)
                {name8BlackTalons = temp_name;
            }
            else
            {if (name9BlackTalons == 0)
                {name9BlackTalons = temp_name;
            }
            else
            {if (name10BlackTalons == 0)
                {name10BlackTalons = temp_name;
            }
            else
            {if (name11BlackTalons == 0)
                {name11BlackTalons = temp_name;
            }
            else
            {if (name12BlackTalons == 0)
                {name12BlackTalons = temp_name;
            }
            else
            {if (name13BlackTalons == 0)
                {name13BlackTalons = temp_name;
            }
            else
            {if (name14BlackTalons == 0)
                {name14BlackTalons = temp_name;
            }
            else
            {if (name15BlackTalons == 0)
                {name15BlackTalons = temp_name;
            }
            else
            {if (name16BlackTalons == 0)
                {name16BlackTalons = temp_name;
            }
            else
            {if (name17BlackTalons == 0)
                {name17BlackTalons = temp_name;
            }
            else
            {if (name18BlackTalons == 0)
                {name18BlackTalons = temp_name;
            }
            else
            {if (name19BlackTalons == 0)
                {name19BlackTalons = temp_name;
            }
            else
            {if (name20BlackTalons == 0)
                {name20BlackTalons = temp_name;
            }
            else
            {if (name21BlackTalons == 0)
                {name21BlackTalons = temp_name;
            }
            else
            {if (name22BlackTalons == 0)
                {name22BlackTalons = temp_name;
            }
            else
            {if (name23BlackTalons == 0)
                {name23BlackTalons = temp_name;
            }
            else
            {if (name24BlackTalons == 0)
                {name24BlackTalons = temp_name;
            }
            else
            {if (name25BlackTalons == 0)
                {name25BlackTalons = temp_name;
            }
            else
            {if (name26BlackTalons == 0)
                {name26BlackTalons = temp_name;
            }
            else
            {if (name27BlackTalons == 0)
                {name27BlackTalons = temp_name;
            }
            else
            {if (name28BlackTalons == 0)
                {name28BlackTalons = temp_name;
            }
            else
            {if (name29BlackTalons == 0)
                {name29BlackTalons = temp_name;
            }
            else
            {if (name30BlackTalons == 0)
                {name30BlackTalons = temp_name;
            }
            else
            {if (name31BlackTalons == 0)
                {name31BlackTalons = temp_name;
            }
            else
            {if (name32BlackTalons == 0)
                {name32BlackTalons = temp_name;
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
            }
        }
        else
        { if ((temp_name >= 100) && (temp_name < 200))
            { if (name1Leonis == 0)
                {name1Leonis = temp_name;
            }
            else
            {if (name2Leonis == 0)
                {name2Leonis = temp_name;
            }
            else
            {if (name3Leonis == 0)
                {name3Leonis = temp_name;
            }
            else
            {if (name4Leonis == 0)
                {name4Leonis = temp_name;
            }
            else
            {if (name5Leonis == 0)
                {name5Leonis = temp_name;
            }
            else
            {if (name6Leonis == 0)
                {name6Leonis = temp_name;
            }
            else
            {if (name7Leonis == 0)
                {name7Leonis = temp_name;
            }
            else
            {if (name8Leonis == 0)
                {name8Leonis = temp_name;
            }
            }
            }
            }
            }
            }
            }
            }
        }
        else
        { if ((temp_name >= 200) && (temp_name < 300))
            { if (name1Noctae == 0)
                {name1Noctae = temp_name;
            }
            else
            {if (name2Noctae == 0)
                {name2Noctae = temp_name;
            }
            else
            {if (name3Noctae == 0)
                {name3Noctae = temp_name;
            }
            else
            {if (name4Noctae == 0)
                {name4Noctae = temp_name;
            }
            else
            {if (name5Noctae == 0)
                {name5Noctae = temp_name;
            }
            else
            {if (name6Noctae == 0)
                {name6Noctae = temp_name;
            }
            else
            {if (name7Noctae == 0)
                {name7Noctae = temp_name;
            }
            else
            {if (name8Noctae == 0)
                {name8Noctae = temp_name;
            }
            }
            }
            }
            }
            }
            }
            }
        }
        else
        { if ((temp_name >= 300) && (temp_name < 400))
            { if (name1ELC == 0)
                {name1ELC = temp_name;
            }
            else
            {if (name2ELC == 0)
                {name2ELC = temp_name;
            }
            else
            {if (name3ELC == 0)
                {name3ELC = temp_name;
            }
            else
            {if (name4ELC == 0)
                {name4ELC = temp_name;
            }
            else
            {if (name5ELC == 0)
                {name5ELC = temp_name;
            }
            else
            {if (name6ELC == 0)
                {name6ELC = temp_name;
            }
            else
            {if (name7ELC == 0)
                {name7ELC = temp_name;
            }
            else
            {if (name8ELC == 0)
                {name8ELC = temp_name;
            }
            }
            }
            }
            }
            }
            }
            }
        }
        else
        { if ((temp_name >= 400) && (temp_name < 500))
            { if (name1RGC == 0)
                {name1RGC = temp_name;
            }
            else
            {if (name2RGC == 0)
                {name2RGC = temp_name;
            }
            else
            {if (name3RGC == 0)
                {name3RGC = temp_name;
            }
            else
            {if (name4RGC == 0)
                {name4RGC = temp_name;
            }
            else
            {if (name5RGC == 0)
                {name5RGC = temp_name;
            }
            else
            {if (name6RGC == 0)
                {name6RGC = temp_name;
            }
            else
            {if (name7RGC == 0)
                {name7RGC = temp_name;
            }
            else
            {if (name8RGC == 0)
                {name8RGC = temp_name;
            }
            }
            }
            }
            }
            }
            }
            }
        }
        else
        { if ((temp_name >= 500) && (temp_name < 600))
            { if (name1Northstar == 0)
                {name1Northstar = temp_name;
            }
            else
            {if (name2Northstar == 0)
                {name2Northstar = temp_name;
            }
            else
            {if (name3Northstar == 0)
                {name3Northstar = temp_name;
            }
            else
            {if (name4Northstar == 0)
                {name4Northstar = temp_name;
            }
            else
            {if (name5Northstar == 0)
                {name5Northstar = temp_name;
            }
            else
            {if (name6Northstar == 0)
                {name6Northstar = temp_name;
            }
            else
            {if (name7Northstar == 0)
                {name7Northstar = temp_name;
            }
            else
            {if (name8Northstar == 0)
                {name8Northstar = temp_name;
            }
            }
            }
            }
            }
            }
            }
            }
        }
        else
        { if ((temp_name >= 600) && (temp_name < 700))
            { if (name1ULA == 0)
                {name1ULA = temp_name;
            }
            else
            {if (name2ULA == 0)
                {name2ULA = temp_name;
            }
            else
            {if (name3ULA == 0)
                {name3ULA = temp_name;
            }
            else
            {if (name4ULA == 0)
                {name4ULA = temp_name;
            }
            else
            {if (name5ULA == 0)
                {name5ULA = temp_name;
            }
            else
            {if (name6ULA == 0)
                {name6ULA = temp_name;
            }
            else
            {if (name7ULA == 0)
                {name7ULA = temp_name;
            }
            else
            {if (name7ULA == 0)
                {name7ULA = temp_name;
            }
            }
            }
            }
            }
            }
            }
            }
        }
        else
        { if ((temp_name >= 700) && (temp_name < 800))
            { if (name1Santos == 0)
                {name1Santos = temp_name;
            }
            else
            {if (name2Santos == 0)
                {name2Santos = temp_name;
            }
            else
            {if (name3Santos == 0)
                {name3Santos = temp_name;
            }
            else
            {if (name4Santos == 0)
                {name4Santos = temp_name;
            }
            else
            {if (name5Santos == 0)
                {name5Santos = temp_name;
            }
            else
            {if (name6Santos == 0)
                {name6Santos = temp_name;
            }
            else
            {if (name7Santos == 0)
                {name7Santos = temp_name;
            }
            else
            {if (name8Santos == 0)
                {name8Santos = temp_name;
            }
            }
            }
            }
            }
            }
            }
            }
        }
        else
        { if ((temp_name >= 800) && (temp_name < 900))
            { if (name1Pilot == 0)
                {name1Pilot = temp_name;
            }
            else
            {if (name2Pilot == 0)
                {name2Pilot = temp_name;
            }
            else
            {if (name3Pilot == 0)
                {name3Pilot = temp_name;
            }
            else
            {if (name4Pilot == 0)
                {name4Pilot = temp_name;
            }
            else
            {if (name5Pilot == 0)
                {name5Pilot = temp_name;
            }
            else
            {if (name6Pilot == 0)
                {name6Pilot = temp_name;
            }
            else
            {if (name7Pilot == 0)
                {name7Pilot = temp_name;
            }
            else
            {if (name8Pilot == 0)
                {name8Pilot = temp_name;
            }
            }
            }
            }
            }
            }
            }
            }
        } } } } } } } } }
    }
}
