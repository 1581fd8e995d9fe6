using System;
using System.Linq;
using ManagedSteam;
using UnityEngine;
using Xunit;

// Boot and main menu.
public class MenuTests : GameTest
{
    // The six main-menu buttons: exit, options, new, load, survival, credits.
    static dfButton[] MainButtons()
    {
        // This order fixes the indices used below: 3 is Load and 4 is Survival.
        return new[] { "Exit", "Options", "New", "Load", "Survival", "Credits" }
            .Select(n => Make(n + "_Button", "Untagged", typeof(dfButton)).GetComponent<dfButton>()).ToArray();
    }

    // A text widget of the load window's detail panel.
    static GameObject Label(string name) { return Make(name, "Untagged", typeof(dfLabel), typeof(label_text)); }

    [Fact]
    public void BootWritesMissingPreferencesKeepsSetOnesAndRunsTheLogosAndCinematicToTheMenu()
    {
        // These are set before the boot object exists, so kept values can be told apart from
        // written defaults.
        PlayerPrefs.SetInt("shadows", 0);
        PlayerPrefs.SetFloat("MasterVolume", 0.3f);
        GameObject boot = Make("Boot", "Untagged", typeof(AudioSource), typeof(InitGame));
        boot.GetComponent<InitGame>().logomovie = new MovieTexture(5f) { audioClip = new AudioClip("logo", 5f) };

        Engine.Frame();
        Assert.Equal(0, PlayerPrefs.GetInt("shadows"));
        Assert.Equal(0.3f, PlayerPrefs.GetFloat("MasterVolume"));
        Assert.Equal(0.3f, boot.audio.volume);
        // The −1 default shows that the boot wrote the key, rather than it being read as missing.
        Assert.Equal(1, PlayerPrefs.GetInt("Tips", -1));
        Assert.Equal((int)KeyCode.P, PlayerPrefs.GetInt("PauseKey", -1));
        Assert.Equal(1280, PlayerPrefs.GetInt("Xres", -1));
        Assert.Equal(800, PlayerPrefs.GetInt("Yres", -1));
        // With no stored size, the boot applies 1280×800 in fullscreen.
        Assert.Equal((1280, 800, true), (Screen.width, Screen.height, Screen.fullScreen));
        // No level is requested while the logo movie plays.
        Assert.Null(Application.levelRequested);

        GUI.Press(100, 100);            // a left click skips the logo movie
        Engine.Frames(2);
        Assert.Equal("logo0", Application.levelRequested);

        Engine.UnloadScene();           // logo0: camel plays its movie to the end
        GameObject logo = Make("Logo", "Untagged", typeof(AudioSource), typeof(camel));
        logo.GetComponent<camel>().logomovie = new MovieTexture(2f) { audioClip = new AudioClip("camel", 2f) };
        // At 30 frames a second, 50 frames is about 1.7 s, short of the 2 s movie. The 20 frames
        // after that pass its end.
        Engine.Frames(50);
        Assert.Null(Application.levelRequested);
        Engine.Frames(20);
        Assert.Equal("cinematic", Application.levelRequested);

        Engine.UnloadScene();           // cinematic: Escape skips the video
        GameObject video = Make("Cinematic", "Untagged", typeof(AudioSource), typeof(cinematic));
        video.GetComponent<cinematic>().logomovie = new MovieTexture(60f) { audioClip = new AudioClip("cinematic", 60f) };
        Engine.Frame();
        Input.Press(KeyCode.Escape);
        Engine.Frame();
        Assert.Equal("menu", Application.levelRequested);
    }

    [Fact]
    public void SurvivalButtonHidesTheMainButtonsAndShowsItsWindow()
    {
        MenuCamera();
        dfButton[] main = MainButtons();
        var window = Make("SurvivalWindow", "Untagged", typeof(dfPanel)).GetComponent<dfPanel>();
        window.IsVisible = false;
        // Survival_Game sits on the survival button itself and is handed all six buttons to hide.
        var survival = main[4].gameObject.AddComponent<Survival_Game>();
        (survival.exit_button, survival.options_button, survival.new_button, survival.load_button, survival.survival_button, survival.credits_button)
            = (main[0], main[1], main[2], main[3], main[4], main[5]);
        survival.SurvivalWindow = window;
        Engine.Frame();

        Assert.True(main[4].Click());
        Assert.All(main, b => Assert.False(b.IsVisible));
        Assert.True(window.IsVisible);
        // A hidden button no longer takes clicks.
        Assert.False(main[3].Click());
    }

    [Fact]
    public void ShadowsCheckboxTogglesThePreferenceAndTheSceneLight()
    {
        PlayerPrefs.SetInt("shadows", 1);
        var sun = Make("Sun", "Untagged", typeof(Light)).GetComponent<Light>();
        MenuCamera().GetComponent<menuSounds>().aLuz = sun;
        GameObject box = Make("Shadows", "Untagged", typeof(dfCheckbox), typeof(checkShadows));
        box.GetComponent<checkShadows>().aLuz = sun;
        Engine.Frame();
        // Shadows that are on at start are soft, but switching them back on below gives hard ones.
        Assert.Equal(LightShadows.Soft, sun.shadows);

        box.GetComponent<dfCheckbox>().Click();
        Assert.Equal((0, LightShadows.None), (PlayerPrefs.GetInt("shadows"), sun.shadows));
        box.GetComponent<dfCheckbox>().Click();
        Assert.Equal((1, LightShadows.Hard), (PlayerPrefs.GetInt("shadows"), sun.shadows));
    }

    [Fact]
    public void MasterVolumeSliderInAMissionStoresAndSetsTheMusicVolume()
    {
        GameObject camera = Make("Main Camera", "MainCamera", typeof(AudioSource), typeof(mainFrame));
        GameObject slider = Make("MasterVolume", "Untagged", typeof(dfSlider), typeof(MasterVolume));
        // Wired to the mission's MainCamera (what its Start would find), with no frame run: the
        // rest of a mission scene is not built here.
        (slider.GetComponent<MasterVolume>().UIROOT, slider.GetComponent<MasterVolume>().Ingame) = (camera, 1);

        // Setting Value alone stores the preference and sets the camera's volume, with no frame
        // run.
        slider.GetComponent<dfSlider>().Value = 0.4f;
        Assert.Equal(0.4f, PlayerPrefs.GetFloat("MasterVolume"));
        Assert.Equal(0.4f, camera.audio.volume);
    }

    [Fact]
    public void ApplyingAResolutionOpensTheConfirmationAndKeepLeavesTheNewSize()
    {
        Screen.SetResolution(1280, 720, false);
        PlayerPrefs.SetInt("window_mode", 0);
        (TEST_UsingControlData res, dfButton apply, dfButton keep, _) = Resolutions();
        Engine.Frame();

        res.dropdown.SelectedIndex = Array.IndexOf(res.dropdown.Items, "1920x1080");
        Assert.True(apply.Click());
        Assert.Equal((1920, 1080, false), (Screen.width, Screen.height, Screen.fullScreen));
        // OldX and OldY keep the size from before the change, for a revert.
        Assert.Equal((1280, 720), (PlayerPrefs.GetInt("OldX"), PlayerPrefs.GetInt("OldY")));
        Assert.Equal((1920, 1080), (PlayerPrefs.GetInt("Xres"), PlayerPrefs.GetInt("Yres")));
        // The resolution window hides while the confirmation is shown.
        Assert.False(res.aJanela.activeSelf);
        Assert.True(res.ScreenWindow.activeSelf);

        // 60 frames, about 2 s, leaves the countdown running when Keep is clicked.
        Engine.Frames(60);
        Assert.True(keep.Click());
        Assert.True(res.aJanela.activeSelf);
        Assert.False(res.ScreenWindow.activeSelf);
        // 600 frames, about 20 s, is well past the 15 s countdown, so a countdown still running
        // would have reverted the size.
        Engine.Frames(600);             // the countdown stopped with its window
        Assert.Equal((1920, 1080, false), (Screen.width, Screen.height, Screen.fullScreen));
    }

    // The confirmation's second countdown (Change_Resolution2) counts seconds too, so the new
    // size waits for the player's answer.
    [Fact]
    public void SecondConfirmationWaitsForKeepBeforeReverting()
    {
        Screen.SetResolution(1280, 720, false);
        PlayerPrefs.SetInt("window_mode", 0);
        (TEST_UsingControlData res, dfButton apply, dfButton keep, _) = Resolutions();
        GameObject confirm = res.ScreenWindow;
        // DestroyImmediate removes the first countdown at once, whereas Destroy would leave it
        // until the end of the frame.
        UnityEngine.Object.DestroyImmediate(confirm.GetComponent<Change_Resolution>());
        var countdown = confirm.AddComponent<Change_Resolution2>();
        (countdown.aJanela, countdown.WindowC, countdown.oTextW) = (res.aJanela, confirm, GameObject.Find("RevertText"));
        Engine.Frame();

        res.dropdown.SelectedIndex = Array.IndexOf(res.dropdown.Items, "1920x1080");
        Assert.True(apply.Click());
        Engine.Frames(60);
        Assert.Equal((1920, 1080), (Screen.width, Screen.height));
        Assert.True(keep.Click());
        Assert.False(confirm.activeSelf);
        Engine.Frames(600);
        Assert.Equal((1920, 1080), (Screen.width, Screen.height));
    }

    [Fact]
    public void LoadWindowShowsSavedAndEmptySlotsAndTheChosenSave()
    {
        // Slot 2 as the hangar's Save_IT_GO writes it: credits at 208; hour, minute, day, month,
        // year at 211-215; the campaign tree level at 216.
        var save = new float[300];
        (save[208], save[211], save[212], save[213], save[214], save[215], save[216]) = (5400, 14, 5, 3, 7, 2024, 1);
        // Human mode writes readable text to the path the load window reads for slot 2.
        EasySave.save(save, "MySaves/Slot2/hangar.txt", EasySave.Mode.Human);

        GameObject hub = MenuCamera();
        GameObject tCamera = Make("tCamera", "tCamera", typeof(menu_Load), typeof(menuCursor), typeof(Load_temp));
        var menu = tCamera.GetComponent<menu_Load>();
        (menu.checkbox64, menu.checkbox32) = (Make("Checkbox64"), Make("Checkbox32"));
        menu.LoadGameObject = Make("LoadIt", "Untagged", typeof(dfButton), typeof(loadITN));
        // The array has thirteen entries so each slot's index is its number. Element 0 stays
        // unused.
        var slots = new dfButton[13];
        for (int i = 1; i <= 12; i++)
        {
            GameObject slot = Make("Slot" + i, "Untagged", typeof(dfButton), typeof(slot_load), typeof(mouse_simple_Click));
            var pick = slot.GetComponent<mouse_simple_Click>();
            (pick.UIROOT, pick.Hangar, pick.ID) = (hub, tCamera, i);
            // The fields slot1_load to slot12_load are set by name.
            typeof(menu_Load).GetField("slot" + i + "_load").SetValue(menu, slot);
            slots[i] = slot.GetComponent<dfButton>();
        }
        (menu.SavedDate, menu.CreditsAvailable, menu.LevelName, menu.LProgress, menu.LevelProgress)
            = (Label("SavedDate"), Label("Credits"), Label("LevelName"), Label("LProgress"), Label("LevelProgress"));
        menu.LevelImage = Make("LevelImage", "Untagged", typeof(dfTextureSprite), typeof(image_texture));
        menu.ambush_jpg = new Texture2D(256, 128);
        dfButton[] main = MainButtons();
        GameObject window = Make("LoadWindow");
        window.SetActive(false);
        var load = main[3].gameObject.AddComponent<Load_Game_Button>();
        (load.exit_button, load.options_button, load.new_button, load.load_button, load.survival_button) = (main[0], main[1], main[2], main[3], main[4]);
        (load.LoadWindow, load.Tcamera) = (window, tCamera);
        Engine.Frame();

        Assert.True(main[3].Click());
        Assert.True(window.activeSelf);
        // Exit is disabled while the load window is open.
        Assert.False(main[0].IsEnabled);
        // Slot 1 has no save file, so it shows as empty and takes no click.
        Assert.Equal("...Empty...", slots[1].text);
        Assert.False(slots[1].Click());
        // The slot button shows month/day (7/3), while the detail panel below shows day/month
        // (3/7), from day 3 at 213 and month 7 at 214.
        Assert.StartsWith("Saved Date : 7/3/2024", slots[2].text);
        Assert.EndsWith("Credits: $5400", slots[2].text);

        Assert.True(slots[2].Click());
        Assert.Equal(2, menu.LoadGameObject.GetComponent<loadITN>().loadSlot);
        Assert.Equal("Saved Date : 3/7/2024", menu.SavedDate.GetComponent<dfLabel>().Text);
        Assert.Equal("Credits : 5400", menu.CreditsAvailable.GetComponent<dfLabel>().Text);
        Assert.Equal("Level : Desert Fire", menu.LevelName.GetComponent<dfLabel>().Text);
        Assert.Same(menu.ambush_jpg, menu.LevelImage.GetComponent<dfTextureSprite>().Texture);
        Assert.Equal("Campaign Progress : 12%", menu.LProgress.GetComponent<dfLabel>().Text);
        // The minute 5 is shown without a leading zero.
        Assert.Equal("Time : 14:5", menu.LevelProgress.GetComponent<dfLabel>().Text);
        Assert.DoesNotContain(Engine.log, line => line.Contains("has no receiver"));
    }

    [Fact]
    public void CreditsButtonLoadsTheCredits()
    {
        GameObject hub = MenuCamera();
        GameObject credits = Make("Credits_Button", "Untagged", typeof(dfButton), typeof(credit_button));
        credits.GetComponent<credit_button>().UIROOT = hub;
        Engine.Frame();

        credits.GetComponent<dfButton>().Click();
        Assert.Equal("credits", Application.levelRequested);
    }

    [Fact]
    public void CampaignEndingUnlocksItsSteamAchievement()
    {
        SteamStats steam = Steamworks.Initialize(480).Stats;
        // Shutdown in the finally block runs even when an assertion fails, so Steam does not stay
        // initialised for later tests.
        try
        {
            Make("Platoon", "Platoon_Load", typeof(Dropship_Cargo));
            GameObject ending = Make("Ending", "Untagged", typeof(AudioSource), typeof(end_Game));
            ending.GetComponent<end_Game>().dropmovie = new MovieTexture(60f);
            ending.GetComponent<end_Game>().steamStats = Make("Steam", "Untagged", typeof(Stats)).GetComponent<Stats>();
            Engine.Frame();

            // The ending stores exactly one achievement.
            Assert.Equal(new[] { "Oberon_Hero" }, steam.Stored);
        }
        finally { Steamworks.Shutdown(); }
    }
}
