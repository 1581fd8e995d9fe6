/*
 * Drives the links between screens by clicking their buttons and checking which level each asks
 * for, then stands in for that level's loader to follow the chain one step further. Campaign and
 * Hangar build the campaign object and the hangar camera that the hangar screens expect, and every
 * test ends with NoErrors, which reads the engine log. Where a level is requested,
 * Engine.UnloadScene clears the scene before the next loader is made and stepped for some frames.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

// The links between screens that nothing started.
public class LinksTests : GameTest
{
    // The campaign object and the units kept from the scene before, named as the hangar finds them.
    static Dropship_Cargo Campaign()
    {
        // Both components sit on the one object tagged Platoon_Load, so a lookup by that tag
        // reaches either of them.
        GameObject platoon = Make("Platoon_Load", "Platoon_Load", typeof(Dropship_Cargo), typeof(SquadsOnCruiser));
        platoon.GetComponent<SquadsOnCruiser>().Loaded = 1;
        platoon.GetComponent<Dropship_Cargo>().GoodShip = 1;
        // The counts here (42, 15, 15, 8, 10, 28) match the array sizes Hangar gives
        // mySquadPrefabs, mySquadforHire, myMechforHire, myMechPrefabs, myPilotsPrefabs and
        // myMechWeapons; names run from zero, so Squad0 to Squad41.
        for (int i = 0; i < 42; i++) Make("Squad" + i, "SquadDeploy", typeof(tsquad));
        for (int i = 0; i < 15; i++) Make("Squad_to_Hire_" + i, "Untagged", typeof(tsquad));
        for (int i = 0; i < 15; i++) Make("Mech_to_Hire_" + i, "Untagged", typeof(tmech));
        for (int i = 0; i < 8; i++) Make("Mech" + i, "Untagged", typeof(tmech));
        for (int i = 0; i < 10; i++) Make("Pilots_" + i, "Untagged", typeof(tsquad));
        for (int i = 0; i < 28; i++) Make("MechWeapon_" + i, "Untagged", typeof(tweapons));
        return platoon.GetComponent<Dropship_Cargo>();
    }

    // The hangar scene's MainCamera with mainHangar, every object its inspector links present and
    // its lists sized as in the scene; the GUI is on, as the scene starts it.
    static mainHangar Hangar()
    {
        GameObject cam = Make("Main Camera", "MainCamera", typeof(Camera), typeof(AudioSource), typeof(mainHangar));
        var h = cam.GetComponent<mainHangar>();
        // Only public instance fields are visited, and only GameObject, MonoBehaviour, Animation,
        // Light and Transform fields get a value; arrays and other types are left to the
        // assignments below.
        foreach (FieldInfo f in typeof(mainHangar).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // A field that already holds something keeps it; value-type fields are never null when
            // boxed, so they are always skipped here.
            if (f.GetValue(h) != null) continue;
            // Each new object is named after the field it fills, so log lines name the link that
            // was touched.
            if (f.FieldType == typeof(GameObject)) f.SetValue(h, Make(f.Name, "Untagged", typeof(Renderer)));
            else if (f.FieldType == typeof(MonoBehaviour)) f.SetValue(h, Make(f.Name, "Untagged", typeof(CameraEffect)).GetComponent<CameraEffect>());
            else if (f.FieldType == typeof(Animation) || f.FieldType == typeof(Light)) f.SetValue(h, Make(f.Name, "Untagged", f.FieldType).GetComponent(f.FieldType));
            else if (f.FieldType == typeof(Transform)) f.SetValue(h, Make(f.Name).transform);
        }
        (h.Total_num_Squads, h.Total_num_Mechs, h.CAN_DRAW_GUI) = (42, 8, 1);
        (h.mySquadPrefabs, h.mySquadforHire, h.myMechforHire) = (new GameObject[42], new GameObject[15], new GameObject[15]);
        (h.myMechPrefabs, h.myPilotsPrefabs, h.myMechWeapons) = (new GameObject[8], new GameObject[10], new GameObject[28]);
        (h.mydata, h.myEquipmentToBuy, h.ListaNomes) = (new float[300], new int[15], new string[62]);
        return h;
    }

    static void NoErrors()
    {
        // A line fails the test if it starts with Exception or Error, or mentions no receiver
        // anywhere, so a message sent to an object without a matching method counts as an error
        // too.
        Assert.DoesNotContain(Engine.log, l => l.StartsWith("Exception") || l.StartsWith("Error") || l.Contains("no receiver"));
    }

    [Fact]
    public void DifficultyChoiceStartsTheIntro()
    {
        MenuCamera();
        GameObject hard = Make("Hard", "Untagged", typeof(dfButton), typeof(checkDif));
        hard.GetComponent<checkDif>().me = 2;
        // One frame runs first so the button and checkDif have started before the click.
        Engine.Frame();

        // Click returns whether the button handled it; me = 2 is what comes back as
        // Game_Difficulty.
        Assert.True(hard.GetComponent<dfButton>().Click());
        Assert.Equal(2, PlayerPrefs.GetInt("Game_Difficulty"));
        Assert.Equal("Intro_to_Hangar", Application.levelRequested);
        NoErrors();
    }

    [Fact]
    public void SurvivalStartLoadsTheChosenMapWithTheFaction()
    {
        GameObject cam = MenuCamera();
        GameObject tcam = Make("tCamera", "tCamera", typeof(menu_Load), typeof(menuCursor));
        var menu = tcam.GetComponent<menu_Load>();
        (menu.checkbox64, menu.checkbox32) = (Make("Check64"), Make("Check32"));
        // The cursor script is pointed at the menu camera made above.
        tcam.GetComponent<menuCursor>().RealCamera = cam;
        GameObject start = Make("Start", "Untagged", typeof(dfButton), typeof(mouse_start_survival));
        menu.botaoStart = start;
        GameObject map = Make("Map4", "Untagged", typeof(dfButton), typeof(mouse_clickUpdateName));
        var pick = map.GetComponent<mouse_clickUpdateName>();
        (pick.mainframe, pick.mapName, pick.mapID, pick.myname) = (tcam, Make("MapName", "Untagged", typeof(dfLabel), typeof(label_text)), 4, "Frozen Outpost");
        GameObject factions = Make("Factions", "Untagged", typeof(dfListbox), typeof(listbox_options));
        factions.GetComponent<dfListbox>().Items = new[] { "BlackTalons", "Noctae Republic" };
        factions.GetComponent<listbox_options>().UIROOT = tcam;
        Engine.Frame();

        // Clicking the map stores its mapID 4, and selecting index 1 picks the second faction.
        map.GetComponent<dfButton>().Click();
        factions.GetComponent<dfListbox>().SelectedIndex = 1;
        start.GetComponent<dfButton>().Click();
        Assert.Equal("load_survival", Application.levelRequested);

        // The loader then runs in a scene of its own; mapID 4 comes back as the level sv4 and
        // faction index 1 as factionID 1.
        Engine.UnloadScene();
        Make("Loader", "Untagged", typeof(Loadsurvival));
        Engine.Frames(60);
        Assert.Equal("sv4", Application.levelRequested);
        Assert.Equal(1, GameObject.FindWithTag("survival_Game").GetComponent<SurvivalSetup>().factionID);
        NoErrors();
    }

    [Fact]
    public void LaunchLoadsTheChosenMission()
    {
        Dropship_Cargo cargo = Campaign();
        mainHangar h = Hangar();
        GameObject launch = Make("Launch", "Untagged", typeof(dfButton), typeof(mouse_Launch));
        // UIROOT ties the launch button to the hangar object whose level, tree level and credits
        // it reads.
        launch.GetComponent<mouse_Launch>().UIROOT = h.gameObject;
        Engine.Frame();
        (h.current_level, h.currentTREE_level, h.PlayerCredits) = (4, 3, 6500);   // the snow planet's Bear Claw, accepted

        launch.GetComponent<dfButton>().Click();
        Engine.Frame();
        Assert.Equal("loadScene", Application.levelRequested);
        // Launching copies the hangar's 4, 3 and 6500 onto the campaign object, which outlives the
        // scene change.
        Assert.Equal((4, 3, 6500), (cargo.current_level, cargo.current_Tree_level, cargo.currentCredits));

        Engine.UnloadScene();
        Make("LoadScene", "Untagged", typeof(AudioSource), typeof(LoadLevel));
        Engine.Frames(30);
        Assert.Equal("lets_load", Application.levelRequested);   // which asks for the mission (HangarTests)
        NoErrors();
    }

    [Fact]
    public void BarracksDrawsTheSelectedSquadsPage()
    {
        // English is set first because the asserted page texts are the English ones.
        PlayerPrefs.SetInt("LANGUAGE", LANGUAGE.ENGLISH);
        Campaign();
        mainHangar h = Hangar();
        Engine.Frame();
        // The array was created empty, so this relies on the first frame having filled slot 0 with
        // a tsquad object.
        var squad = h.mySquadPrefabs[0].GetComponent<tsquad>();
        (squad.Name, squad.Type, squad.activo, squad.Health, squad.TotalKills) = ("Leo", 36, 1, 120, 7);   // a Leonis squad
        h.ResetSquadPosition();
        h.EnableBarracks();

        Engine.Frame();
        // squadID follows the squad's Type, 36 here.
        Assert.Equal(36, h.squadID);
        // The page must show the values set above, 120 health and 7 kills, among its labels.
        foreach (string text in new[] { "LEONIS SQUAD", "CAPTAIN Leo", "Chaingun", "Rocket Launcher", "Health", "Total Kills : ", "120", "7" })
            Assert.Contains(text, GUI.DrawnTexts);
        NoErrors();
    }

    [Fact]
    public void RevertOrTheCountdownRunningOutGoesBackToTheOldSizeAndWindowMode()
    {
        // The starting mode is 1280x800 fullscreen, which both reverts must bring back.
        Screen.SetResolution(1280, 800, true);
        PlayerPrefs.SetInt("window_mode", 1);
        (TEST_UsingControlData res, dfButton apply, _, dfButton revert) = Resolutions();
        GameObject windowed = Make("WindowMode", "Untagged", typeof(dfCheckbox), typeof(checkwindow_mode));
        (windowed.GetComponent<checkwindow_mode>().oCheck, windowed.GetComponent<checkwindow_mode>().MainUI) = (windowed.GetComponent<dfCheckbox>(), res.gameObject);
        Engine.Frame();

        res.dropdown.SelectedIndex = Array.IndexOf(res.dropdown.Items, "1920x1080");
        // Clicking the checkbox turns on windowed mode, so applying gives fullScreen false.
        windowed.GetComponent<dfCheckbox>().Click();
        apply.Click();
        Assert.Equal((1920, 1080, false), (Screen.width, Screen.height, Screen.fullScreen));
        Engine.Frame();
        Assert.True(revert.Click());
        Assert.Equal((1280, 800, true), (Screen.width, Screen.height, Screen.fullScreen));
        // After a revert, aJanela is shown and ScreenWindow hidden.
        Assert.True(res.aJanela.activeSelf && !res.ScreenWindow.activeSelf);

        Assert.True(apply.Click());     // again, with no answer: after 15 seconds the countdown reverts
        // Counting 30 frames to a second, 420 frames stay short of the 15 seconds and the new mode
        // holds; the 60 frames after that pass them.
        Engine.Frames(14 * 30);
        Assert.Equal((1920, 1080, false), (Screen.width, Screen.height, Screen.fullScreen));
        Engine.Frames(2 * 30);
        Assert.Equal((1280, 800, true), (Screen.width, Screen.height, Screen.fullScreen));
        Assert.True(res.aJanela.activeSelf && !res.ScreenWindow.activeSelf);
        NoErrors();
    }
}
