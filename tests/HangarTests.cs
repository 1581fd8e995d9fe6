using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The hangar (save and load, loading screens, new campaign, roster, mail);
// hiring, the mech bay and the cruiser upgrades, opened as the scene's buttons open them.
// Areas close their lists when left, the mech-limit error, the squad skill window.
public class HangarTests : GameTest
{
    // The persistent campaign object, as the intro scene hands it over.
    static GameObject PlatoonLoad()
    {
        return Make("Platoon_Load", "Platoon_Load", typeof(Dropship_Cargo), typeof(SquadsOnCruiser));
    }

    // A shipped name list of 002_part/Resources (recruits, pilots), one name a line.
    static string[] Names(string list)
    {
        return ((TextAsset)Resources.Load(list, typeof(TextAsset))).text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }

    // The to_Incision scene's campaign start, run on its first frame: it builds the whole roster
    // (squads Squad0.., hire lists, pilots, mechs, mech weapons) from the unit assets.
    static void NewCampaign()
    {
        GameObject platoon = PlatoonLoad();
        var start = Make("Incision", "Untagged", typeof(toIncision)).GetComponent<toIncision>();
        start.SquadPrefab = Prefab("Squad", "SquadDeploy", typeof(tsquad));
        start.MechPrefab = Prefab("Mech", "MechDeploy", typeof(tmech));
        start.MechWeapons = Prefab("MechWeapon", "Untagged", typeof(tweapons));
        start.cargoDropship = platoon;
        Engine.Frame();
    }

    // Back from the first mission: the persistent campaign goes to the hangar scene, its ship
    // marked as the mission marks it and its roster as go_to_Hangar marks it, and the hangar
    // starts on its first frame.
    static mainHangar HangarOfNewCampaign(int squadUpgrade = 0)
    {
        NewCampaign();
        Engine.UnloadScene();
        GameObject platoon = GameObject.FindWithTag("Platoon_Load");
        (platoon.GetComponent<Dropship_Cargo>().GoodShip, platoon.GetComponent<Dropship_Cargo>().UPGRADE_SQUAD) = (1, squadUpgrade);
        platoon.GetComponent<SquadsOnCruiser>().Loaded = 1;
        mainHangar h = Hangar();
        Engine.Frame();
        return h;
    }

    // The hangar scene's MainCamera: camera, music and mainHangar, its lists sized as in the
    // scene, and every object the inspector links to it present: rooms and planet models,
    // effects (off) and the 2D windows (closed).
    static mainHangar Hangar()
    {
        GameObject cam = Make("Main Camera", "MainCamera", typeof(Camera), typeof(AudioSource), typeof(mainHangar));
        var h = cam.GetComponent<mainHangar>();
        foreach (FieldInfo f in typeof(mainHangar).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (f.GetValue(h) != null) continue;
            if (f.FieldType == typeof(GameObject))
            {
                f.SetValue(h, Make(f.Name, "Untagged", typeof(Renderer)));
                if (f.Name.StartsWith("window") || f.Name.StartsWith("GUI_")) ((GameObject)f.GetValue(h)).SetActive(false);
            }
            else if (f.FieldType == typeof(MonoBehaviour)) f.SetValue(h, Effect(f.Name));
            else if (f.FieldType == typeof(Animation) || f.FieldType == typeof(Light)) f.SetValue(h, Make(f.Name, "Untagged", f.FieldType).GetComponent(f.FieldType));
            else if (f.FieldType == typeof(Transform)) f.SetValue(h, Make(f.Name).transform);
        }
        (h.Total_num_Squads, h.Total_num_Mechs) = (42, 8);
        h.Active_Slot = -1;   // no save slot chosen (Load_from_menu at Start loads nothing)
        h.CAN_DRAW_GUI = 1;   // the hangar screens drawn (not paused)
        (h.mySquadPrefabs, h.mySquadforHire, h.myMechforHire) = (new GameObject[42], new GameObject[15], new GameObject[15]);
        (h.myMechPrefabs, h.myPilotsPrefabs, h.myMechWeapons) = (new GameObject[8], new GameObject[10], new GameObject[28]);
        (h.ListaNomes, h.myCruiserUpgrades, h.myEquipmentToBuy, h.mydata) = (new string[70], new int[5], new int[15], new float[300]);
        h.cargoDropship = GameObject.FindWithTag("Platoon_Load");   // the campaign's ship
        return h;
    }

    static CameraEffect Effect(string name)
    {
        var effect = Make(name, "Untagged", typeof(CameraEffect)).GetComponent<CameraEffect>();
        effect.enabled = false;
        return effect;
    }

    // The barracks and its hire button open the hire list (its offers are rolled on the first
    // pass); returns the row of the first offer that fits.
    static int OpenHireList(mainHangar h, Func<tsquad, bool> fits)
    {
        h.EnableBarracks();
        h.enableSellerList();
        Engine.Frame();
        return Enumerable.Range(0, h.randomSquad_num).First(i => fits(h.mySquadforHire[i].GetComponent<tsquad>()));
    }

    // Clicks the row of the list, then the HIRE button of the offer's details.
    static tsquad Hire(mainHangar h, int row)
    {
        GUI.Click(Screen.width - 224, 178 + 30 * row + 14);
        Engine.Frame();
        GUI.Press(374, 480);
        Engine.Frame();
        return h.mySquadforHire[row].GetComponent<tsquad>();
    }

    // Clicks the row of the mech bay's list, then the BUY button of the mech's details.
    static tmech BuyMech(mainHangar h, int row)
    {
        GUI.Press(Screen.width - 224, 178 + 30 * row + 14);
        Engine.Frame();
        GUI.Press(374, 480);
        Engine.Frame();
        return h.myMechforHire[row].GetComponent<tmech>();
    }

    // A save/load slot button of the hangar's save and load windows.
    static dfButton Slot(mainHangar h, int id)
    {
        GameObject slot = Make("Slot" + id, "Untagged", typeof(dfButton), typeof(slot_save), typeof(mouse_simple_Click));
        var click = slot.GetComponent<mouse_simple_Click>();
        (click.UIROOT, click.Hangar, click.ID) = (h.gameObject, h.gameObject, id);
        return slot.GetComponent<dfButton>();
    }

    static dfButton Button(string name, mainHangar h, Type script)
    {
        GameObject b = Make(name, "Untagged", typeof(dfButton), script);
        script.GetField("UIROOT").SetValue(b.GetComponent(script), h.gameObject);
        return b.GetComponent<dfButton>();
    }

    // Job 3: a new campaign.
    [Fact]
    public void NewCampaignBoardsTheStartingSquadsWithTheStartingMoney()
    {
        NewCampaign();

        var cargo = GameObject.FindWithTag("Platoon_Load").GetComponent<Dropship_Cargo>();
        Assert.Equal((0, 0, 2000, 4000), (cargo.current_level, cargo.current_Tree_level, cargo.currentCredits, cargo.current_pay));
        Assert.Equal(Enumerable.Range(6, 5).Select(i => "Squad" + i), cargo.mySquad_toDrop.Where(g => g).Select(g => g.name));
        Assert.All(cargo.mySquad_toDrop.Where(g => g), g => Assert.Equal(1, g.GetComponent<tsquad>().BOARDED));
        var cruiser = GameObject.FindWithTag("Platoon_Load").GetComponent<SquadsOnCruiser>();
        Assert.DoesNotContain(cruiser.mySquad_inCruiser.Where(g => g), g => g.name == "Squad6");
        Assert.Contains(cruiser.mySquad_inCruiser.Where(g => g), g => g.name == "Squad0");
        Assert.Equal(42, GameObject.FindGameObjectsWithTag("SquadDeploy").Count(g => g.name.StartsWith("Squad") && !g.name.Contains("Hire")));
        Assert.Contains(GameObject.Find("Squad6").GetComponent<tsquad>().Name, Names("names_bt"));
    }

    // Job 1: save and load in the hangar.
    [Fact]
    public void SavedCampaignLoadsBackIntoTheCargoAndTheSquads()
    {
        mainHangar h = HangarOfNewCampaign();
        var cargo = GameObject.FindWithTag("Platoon_Load").GetComponent<Dropship_Cargo>();
        (cargo.current_level, cargo.current_Tree_level, cargo.current_pay, cargo.UPGRADE_SQUAD) = (3, 1, 5000, 1);
        tsquad squad = GameObject.Find("Squad4").GetComponent<tsquad>();
        (squad.Armor, squad.upgradePoints, squad.TotalKills) = (245, 2, 17);
        string name = squad.Name;
        h.PlayerCredits = 7300;
        dfButton slot = Slot(h, 3);
        h.slot3_save = slot.gameObject;
        dfButton save = Button("SaveIt", h, typeof(saveIT));
        dfButton load = Button("LoadIt", h, typeof(loadIT));

        slot.Click();
        save.Click();
        Assert.True(h.window_game_saved.activeSelf);
        Assert.EndsWith("Credits: $7300", slot.text);

        // The campaign goes on after the save...
        (cargo.current_level, cargo.current_Tree_level, cargo.current_pay, cargo.UPGRADE_SQUAD) = (5, 2, 9000, 0);
        (squad.Armor, squad.upgradePoints, squad.TotalKills, squad.Name) = (120, 0, 30, "Someone");
        h.PlayerCredits = 100;

        // ...and loading the slot brings it back.
        slot.Click();
        load.Click();
        Assert.True(h.window_game_loaded.activeSelf);
        Assert.Equal((3, 1, 5000, 1), (cargo.current_level, cargo.current_Tree_level, cargo.current_pay, cargo.UPGRADE_SQUAD));
        Assert.Equal(7300, h.PlayerCredits);
        Assert.Equal((245, 2, 17, name), (squad.Armor, squad.upgradePoints, squad.TotalKills, squad.Name));
    }

    // Job 2: the loading screens.
    [Fact]
    public void LoadingScreensAskForTheNextScene()
    {
        GameObject platoon = PlatoonLoad();
        var cargo = platoon.GetComponent<Dropship_Cargo>();

        // lets_load: the mission the campaign is at, once the picture has faded in.
        cargo.current_level = 5;
        Make("Loading", "Untagged", typeof(LetsLoad));
        Engine.Frames(5);
        Assert.Null(Application.levelRequested);
        Engine.Frames(30);
        Assert.Equal("caraibas", Application.levelRequested);

        // go_to_Hangar after a won first mission, cinematics on: a click skips the landing movie.
        Engine.UnloadScene();
        PlayerPrefs.SetInt("CGI", 1);
        (cargo.current_level, cargo.newCash) = (0, 1500);
        var back = Make("Loading", "Untagged", typeof(AudioSource), typeof(Load_to_Hangar)).GetComponent<Load_to_Hangar>();
        back.red_drop_win = new MovieTexture(60f) { audioClip = new AudioClip("landing", 60f) };
        Engine.Frames(35);
        Assert.Null(Application.levelRequested);
        GUI.Press(640, 360);
        Engine.Frames(35);
        Assert.Equal("Hangar", Application.levelRequested);
        Assert.Equal(1, platoon.GetComponent<SquadsOnCruiser>().Loaded);

        // to_Hangar (a game loaded from the menu) and to_Menu.
        Engine.UnloadScene();
        Make("Loading", "Untagged", typeof(to_Hangar));
        Engine.Frames(35);
        Assert.Equal("Hangar", Application.levelRequested);
        Engine.UnloadScene();
        Make("Loading", "Untagged", typeof(to_Menu));
        Engine.Frames(35);
        Assert.Equal("menu", Application.levelRequested);
        Assert.DoesNotContain(Engine.log, l => l.StartsWith("Exception") || l.StartsWith("Error") || l.Contains("no receiver"));
    }

    // Job 4: the roster, hiring, an upgrade and its undo.
    [Fact]
    public void BarracksBrowsesHiresAndUpgradesWithUndo()
    {
        UnityEngine.Random.seed = 6;
        mainHangar h = HangarOfNewCampaign(squadUpgrade: 1);
        h.PlayerCredits = 5000;

        // The roster: next and previous squad, never before the first.
        h.NextSquad();
        Assert.Equal((1, h.mySquadPrefabs[1].GetComponent<tsquad>().Type), (h.activeSquad_id, h.squadID));
        h.PreviousSquad();
        h.PreviousSquad();
        tsquad first = h.mySquadPrefabs[0].GetComponent<tsquad>();
        Assert.Equal((0, first.Type), (h.activeSquad_id, h.squadID));

        // Hiring: pick an offer in the list, then HIRE.
        tsquad offer = Hire(h, OpenHireList(h, o => o is { Pilot: 0, buyPrice: > 0 }));
        Assert.Equal(5000 - offer.buyPrice, h.PlayerCredits);
        Assert.Equal(0, offer.activo);
        Assert.Contains(h.mySquadPrefabs.Where(g => g), g => g.GetComponent<tsquad>() is { activo: 1 } t && t.Name == offer.Name && t.Type == offer.Type);

        // An upgrade in the barracks (the fitness + of the squad page), then its undo.
        h.EnableBarracks();
        first.upgradePoints = 2;
        int health = first.Health;
        GUI.Press(30, 334);
        Engine.Frame();
        Assert.Equal((health + 10, 1), (first.Health, first.upgradePoints));
        h.Apply_Undo();
        Assert.Equal((health, 2), (first.Health, first.upgradePoints));
    }

    // Job 5: the hangar mail.
    [Fact]
    public void InboxListsTheMailsAndShowsTheChosenOne()
    {
        mainHangar h = HangarOfNewCampaign();
        GameObject list = Make("Listbox", "Untagged", typeof(dfListbox), typeof(listbox_options));
        var mail = Make("MailText", "Untagged", typeof(mailContent)).GetComponent<mailContent>();
        mail.caixaTexto = Make("MailBody", "Untagged", typeof(dfLabel), typeof(label_text));
        mail.painelScroll = Make("MailPanel", "Untagged", typeof(dfScrollPanel), typeof(painel_scroll));
        mail.painelScroll.GetComponent<dfScrollPanel>().ScrollPosition = new Vector2(0, 500);
        mail.Mail0 = "Welcome aboard the Paladin, Commander.";
        list.transform.parent = mail.transform.parent = h.GUI_Inbox.transform;
        h.mailText = mail.gameObject;

        h.openInbox();
        Engine.Frame();
        Assert.Equal(new[] { "Surrender at once", "Welcome" }, list.GetComponent<dfListbox>().Items);

        Engine.Frame();
        list.GetComponent<dfListbox>().SelectedIndex = 1;
        Assert.Equal("Welcome aboard the Paladin, Commander.", mail.caixaTexto.GetComponent<dfLabel>().Text);
        Assert.Equal((270f, 0f), (mail.painelScroll.GetComponent<dfScrollPanel>().Height, mail.painelScroll.GetComponent<dfScrollPanel>().ScrollPosition.y));
    }

    // Each language has its own list of pilot names; German ones too.
    [Fact]
    public void GermanSaveLoadsWithItsPilotNames()
    {
        PlayerPrefs.SetInt("LANGUAGE", 4);
        mainHangar h = HangarOfNewCampaign();
        tsquad pilot = GameObject.Find("Pilots_0").GetComponent<tsquad>();
        string name = pilot.Name;
        h.LActiveID(1);
        h.Save_Now();
        pilot.Name = "";

        h.Load_Now();
        Assert.True(h.window_game_loaded.activeSelf);
        Assert.Contains(name, Names("names_pilots_DE"));
        Assert.Equal(name, pilot.Name);
    }

    // Loading from the main menu: a fresh hangar builds its roster, then reads the chosen slot.
    [Fact]
    public void SaveLoadedFromTheMainMenuRestoresTheCampaign()
    {
        mainHangar h = HangarOfNewCampaign();
        var cargo = GameObject.FindWithTag("Platoon_Load").GetComponent<Dropship_Cargo>();
        (cargo.current_level, cargo.current_Tree_level, cargo.current_pay) = (4, 2, 6000);
        tsquad squad = GameObject.Find("Squad4").GetComponent<tsquad>();
        (squad.Armor, squad.TotalKills) = (245, 17);
        h.PlayerCredits = 8100;
        h.LActiveID(2);
        h.Save_Now();

        // The player quits, starts the game again and loads slot 2 from the main menu.
        Engine.Reset();
        Make("LoadPre", "Load_from_menu", typeof(load_from_menu)).SendMessage("Slot_to_Load", 2);
        PlatoonLoad();
        h = Hangar();
        h.SquadPrefab = Prefab("Squad", "SquadDeploy", typeof(tsquad));
        h.MechPrefab = Prefab("Mech", "MechDeploy", typeof(tmech));
        h.MechWeapons = Prefab("MechWeapon", "Untagged", typeof(tweapons));
        Engine.Frame();

        cargo = GameObject.FindWithTag("Platoon_Load").GetComponent<Dropship_Cargo>();
        Assert.Equal((4, 2, 6000), (cargo.current_level, cargo.current_Tree_level, cargo.current_pay));
        Assert.Equal(8100, h.PlayerCredits);
        squad = GameObject.Find("Squad4").GetComponent<tsquad>();
        Assert.Equal((245, 17, 1), (squad.Armor, squad.TotalKills, squad.activo));
        Assert.Null(GameObject.FindWithTag("Load_from_menu"));
    }

    // A new campaign has four light squads: without the squad upgrade no fifth one is hired, and
    // no offer is hired without its price.
    [Fact]
    public void HireIsRefusedAtTheClassLimitOrWithoutTheMoney()
    {
        UnityEngine.Random.seed = 1;
        mainHangar h = HangarOfNewCampaign();
        h.PlayerCredits = 5000;
        int light = OpenHireList(h, o => o is { Pilot: 0, Type: <= 8, buyPrice: > 0 });
        tsquad offer = Hire(h, light);
        Assert.Equal((5000, 1, 1), (h.PlayerCredits, h.ERROR_WINDOW_MAX_SQUADS, offer.activo));
        Assert.True(GUI.WasDrawn("Current: 4 Squads/Type"));
        GUI.Press(400, 300);
        Engine.Frames(2);
        Assert.False(GUI.WasDrawn("Current: 4 Squads/Type"));

        int other = Enumerable.Range(0, h.randomSquad_num).First(i => h.mySquadforHire[i].GetComponent<tsquad>() is { Type: >= 16, buyPrice: > 0 });
        h.PlayerCredits = h.mySquadforHire[other].GetComponent<tsquad>().buyPrice - 1;
        offer = Hire(h, other);
        Assert.Equal((offer.buyPrice - 1, 1, 11), (h.PlayerCredits, offer.activo, h.numSquads_id));
    }

    // The mech bay offers its mechs; BUY takes the price and puts the mech on the cruiser. The
    // equipment button opens the equipment on sale.
    [Fact]
    public void MechBayBuysAMech()
    {
        mainHangar h = HangarOfNewCampaign();
        h.PlayerCredits = 20000;
        h.EnableMechBay();
        Engine.Frame();
        Assert.True(GUI.WasDrawn(h.myMechforHire[0].GetComponent<tmech>().Name));

        tmech offer = BuyMech(h, 0);
        Assert.Equal((20000 - offer.buyPrice, 0), (h.PlayerCredits, offer.activo));
        var cruiser = GameObject.FindWithTag("Platoon_Load").GetComponent<SquadsOnCruiser>();
        Assert.Contains(cruiser.mySquad_inCruiser.Where(g => g), g => g.GetComponent<tmech>() is { } m && m.Name == offer.Name && m.Type == offer.Type);

        h.enableEquipment();
        Engine.Frames(2);
        Assert.True(GUI.WasDrawn("Available Equipment"));
    }

    // Engineering lists the cruiser upgrades not yet bought; BUY applies one and takes its price.
    [Fact]
    public void EngineeringBuysACruiserUpgrade()
    {
        mainHangar h = HangarOfNewCampaign();
        h.PlayerCredits = 60000;
        h.Enable_Engineering();
        Engine.Frame();
        Assert.Equal(new[] { "Mech Bay", "Barracks", "Dropship Weight", "Gunships", "Dropship Speed" }, GUI.DrawnTexts.Take(5));

        GUI.Press(100, 178 + 30 + 14);
        Engine.Frame();
        GUI.Press(373 + 50, 375 + 30);
        Engine.Frames(2);
        var cargo = GameObject.FindWithTag("Platoon_Load").GetComponent<Dropship_Cargo>();
        Assert.Equal((5000, 1, 1), (h.PlayerCredits, h.UPGRADE_SQUAD, cargo.UPGRADE_SQUAD));
        Assert.Equal(new[] { "Mech Bay", "Dropship Weight", "Gunships", "Dropship Speed" }, GUI.DrawnTexts.Take(4));
    }

    // Saving needs a chosen slot, and a used slot is written over only once the player says yes.
    [Fact]
    public void SavingNeedsASlotAndAsksBeforeOverwriting()
    {
        mainHangar h = HangarOfNewCampaign();
        dfButton slot = Slot(h, 5);
        h.slot5_save = slot.gameObject;
        dfButton save = Button("SaveIt", h, typeof(saveIT));
        dfButton yes = Button("YesSave", h, typeof(Yes_SaveIT));

        save.Click();
        Assert.True(h.window3.activeSelf);

        h.PlayerCredits = 1000;
        slot.Click();
        save.Click();
        h.PlayerCredits = 2500;
        h.window_game_saved.SetActive(false);
        slot.Click();
        save.Click();
        Assert.True(h.window4.activeSelf);
        Assert.False(h.window_game_saved.activeSelf);

        yes.Click();
        Assert.True(h.window_game_saved.activeSelf);
        Assert.EndsWith("Credits: $2500", slot.text);
    }

    // The island contract's map is rolled on the loading screen and the roll kept for the mission;
    // the night mission has a scene for low texture quality.
    [Fact]
    public void LoadingScreenRollsTheContractMapAndKeepsTheRoll()
    {
        UnityEngine.Random.seed = 3;
        var cargo = PlatoonLoad().GetComponent<Dropship_Cargo>();
        cargo.current_level = 100;
        Make("Loading", "Untagged", typeof(LetsLoad));
        Engine.Frames(35);
        Assert.NotEqual(0, cargo.random_level);
        string expected = cargo.random_level < 30 ? "C_Skirmish" : cargo.random_level < 60 ? "Melsarel_Islands_2" : "Melsarel_Islands_3";
        Assert.Equal(expected, Application.levelRequested);

        Engine.UnloadScene();
        PlayerPrefs.SetInt("texture_quality", 0);
        cargo.current_level = 3;
        Make("Loading", "Untagged", typeof(LetsLoad));
        Engine.Frames(35);
        Assert.Equal("Autumn_Night32", Application.levelRequested);
    }

    // Leaving the barracks closes its hire list, so the mech bay's BUY buys the mech;
    // the hangar's opener closes the mech bay.
    [Fact]
    public void MechBayBuysAfterTheBarracksHireListWasLeftOpen()
    {
        mainHangar h = HangarOfNewCampaign(squadUpgrade: 1);
        h.PlayerCredits = 30000;
        OpenHireList(h, o => true);
        h.DisableBarracks();
        h.EnableMechBay();
        Engine.Frame();
        tmech offer = BuyMech(h, 1);
        Assert.Equal((30000 - offer.buyPrice, 0), (h.PlayerCredits, offer.activo));
        h.EnableHangar();   // the hangar closes the mech list
        Assert.Equal(3, h.menuID);
    }

    // The bay holds 2 mechs (a new campaign has one): a third is not bought, the error window
    // shows until clicked.
    [Fact]
    public void MechBuyAtTheBayCapacityShowsTheErrorUntilClicked()
    {
        mainHangar h = HangarOfNewCampaign();
        h.PlayerCredits = 60000;
        h.EnableMechBay();
        Engine.Frame();
        int credits = 60000 - BuyMech(h, 0).buyPrice;
        tmech third = BuyMech(h, 1);
        Assert.Equal((credits, 1, 1), (h.PlayerCredits, third.activo, h.ERROR_WINDOW_MAX_MECHS));
        Assert.True(GUI.WasDrawn("Current space: 2 Mechs"));
        GUI.Press(400, 300);
        Engine.Frames(2);
        Assert.False(GUI.WasDrawn("Current space: 2 Mechs"));
    }

    // The skill window opens from the squad page on the first tree, closing the hire list under
    // it; a Recon squad picks its Recon tree and spends its points there, and a skill with no
    // point left is refused.
    [Fact]
    public void ReconSquadBuysItsSkillsInTheSkillWindow()
    {
        mainHangar h = HangarOfNewCampaign();
        OpenHireList(h, o => true);
        GUI.Press(220, 610);
        Engine.Frames(2);
        Assert.True(GUI.WasDrawn("Damage"));   // the first tree, Weapons Training
        Assert.Equal(0, h.ShowSellerList);
        h.NextSquad();
        tsquad recon = h.mySquadPrefabs[1].GetComponent<tsquad>();
        recon.upgradePoints = 2;
        GUI.Press(220, 610);
        Engine.Frames(2);
        Assert.True(h.blur_Effect.enabled);
        GUI.Click(GUI.drawn.Last(d => d.kind == "Button" && d.text == "Recon Training").rect);
        Engine.Frame();
        GUI.Press(378, 475);
        Engine.Frame();
        Assert.Equal((1, 1), (recon.re_speed_enhance, recon.upgradePoints));

        GUI.Press(466, 475);
        Engine.Frame();
        GUI.Press(586, 391);
        Engine.Frame();
        Assert.Equal((1, 0, 0), (recon.re_cloaking_generator, recon.re_teletransport, recon.upgradePoints));
    }

    // A faction squad's window holds its faction's tree alone.
    [Fact]
    public void FactionSquadSkillWindowShowsItsFactionTreeOnly()
    {
        mainHangar h = HangarOfNewCampaign();
        h.mySquadPrefabs[1].GetComponent<tsquad>().Type = 37;   // a House Leonis squad hired before
        h.EnableBarracks();
        h.NextSquad();
        GUI.Press(220, 610);
        Engine.Frames(2);
        Assert.True(GUI.WasDrawn("Leonis Guard"));
        Assert.DoesNotContain(GUI.drawn, d => d.kind == "Button");
    }
}
