using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

// The campaign (mission selection, a campaign mission won, a skirmish contract).
public class CampaignTests : GameTest
{
    readonly ITestOutputHelper output;
    public CampaignTests(ITestOutputHelper output) { this.output = output; }

    void Dump()
    {
        foreach (var g in Engine.log.Select(l => string.Join(" | ", l.Split('\n').Take(4))).GroupBy(l => l)) output.WriteLine(g.Count() + "x " + g.Key);
        output.WriteLine("----");
        Engine.log.Clear();
    }

    // The persistent campaign object, as the intro scene hands it over.
    static GameObject PlatoonLoad()
    {
        return Make("Platoon_Load", "Platoon_Load", typeof(Dropship_Cargo), typeof(SquadsOnCruiser));
    }

    // A new campaign out of its first scene: to_Incision builds the roster (Squad0.., hire lists,
    // pilots, mechs) on the campaign object and boards the first drop; its scene is then left.
    static GameObject NewCampaign()
    {
        GameObject platoon = PlatoonLoad();
        var start = Make("Incision", "Untagged", typeof(toIncision)).GetComponent<toIncision>();
        (start.SquadPrefab, start.MechPrefab) = (Prefab("Squad", "SquadDeploy", typeof(tsquad)), Prefab("Mech", "MechDeploy", typeof(tmech)));
        start.MechWeapons = Prefab("MechWeapon", "Untagged", typeof(tweapons));
        start.cargoDropship = platoon;
        Engine.Frame();
        Engine.UnloadScene();
        return platoon;
    }

    // Back from the first missions in the hangar (the campaign marked as a mission leaves it):
    // the hangar scene's MainCamera (camera, music, mainHangar with its lists sized as in the
    // scene) starts on the next frame.
    static mainHangar Hangar(Action<Dropship_Cargo> campaign = null)
    {
        GameObject platoon = NewCampaign();
        (platoon.GetComponent<Dropship_Cargo>().GoodShip, platoon.GetComponent<SquadsOnCruiser>().Loaded) = (1, 1);
        campaign?.Invoke(platoon.GetComponent<Dropship_Cargo>());
        return HangarScene(platoon);
    }

    static mainHangar HangarScene(GameObject platoon)
    {
        GameObject cam = Make("Main Camera", "MainCamera", typeof(Camera), typeof(AudioSource), typeof(mainHangar));
        var h = cam.GetComponent<mainHangar>();
        Linked(h);
        foreach (FieldInfo f in typeof(mainHangar).GetFields().Where(f => f.FieldType == typeof(MonoBehaviour))) ((MonoBehaviour)f.GetValue(h)).enabled = false;
        (h.Total_num_Squads, h.Total_num_Mechs, h.Active_Slot) = (42, 8, -1);
        (h.mySquadPrefabs, h.mySquadforHire, h.myMechforHire) = (new GameObject[42], new GameObject[15], new GameObject[15]);
        (h.myMechPrefabs, h.myPilotsPrefabs, h.myMechWeapons) = (new GameObject[8], new GameObject[10], new GameObject[28]);
        (h.ListaNomes, h.myCruiserUpgrades, h.myEquipmentToBuy, h.mydata) = (new string[70], new int[5], new int[15], new float[300]);
        h.cargoDropship = platoon;
        h.CAN_DRAW_GUI = 1;   // the hangar screens are drawn (nothing in the tree raises it before a pause)
        Engine.Frame();
        return h;
    }

    // ---- job 6: mission selection ----

    [Fact]
    public void AcceptingAPlanetContractSelectsItsMissionAndItsBriefingLaunchesIt()
    {
        // Back from the first two missions, both won: the hangar opens the campaign's next stage,
        // whose side contracts come up as the days pass.
        UnityEngine.Random.seed = 6;
        mainHangar h = Hangar(c => c.niveis_Tree0_Evacuation = c.niveis_Tree0_Industrial = true);
        var cargo = GameObject.FindWithTag("Platoon_Load").GetComponent<Dropship_Cargo>();
        Assert.Equal((1, 1), (h.currentTREE_level, h.NEW_EMAIL));
        Engine.Frames(75, 1f);
        Dump();
        Assert.False(cargo.snow1_1);

        // The mission panel's preview opens the planet map; the snow planet's opener (what its
        // click calls) opens its panel and plays its room-to-planet animation.
        Vector3 planet = OpenSnowPlanet(h);
        Assert.Equal(6, h.menuID);
        Assert.True(h.anim_.IsPlaying("room_to_snow2"));
        Dump();
        string kind = new[] { 113, 116, 118 }.Contains(cargo.snow1_1_LEVELS) ? "Defend Area" : "Attack Area";
        Assert.True(GUI.WasDrawn(kind));
        Assert.True(GUI.WasDrawn("$" + cargo.snow1_1_PAY));

        // ACCEPT (the button right of the planet) takes the contract.
        GUI.Press(planet.x + 325 + h.pselectX + 70, planet.y + 300 + h.pselectY + 30);
        Engine.Frame();
        Dump();
        Assert.False(h.show_snow);
        Assert.Equal(cargo.snow1_1_LEVELS, h.current_level);
        Assert.Equal((cargo.snow1_1_PAY, cargo.snow1_1_Target, cargo.snow1_1_Contractor), (cargo.current_pay, cargo.Target, cargo.Contractor));

        // The briefing button shows the contract's briefing; its LAUNCH hands the chosen mission
        // to the campaign object and asks for the loading scene.
        mailContent text = BriefingWindow(h);
        (text.Mail15, text.Mail16) = ("Take the area.", "Hold the area.");
        h.Show_Briefing();
        Assert.True(h.BriefingGUI.activeSelf);
        Assert.Equal((kind.ToUpper(), "Planet Uver", kind == "Defend Area" ? "Hold the area." : "Take the area."),
            (h.missionTitle.GetComponent<dfLabel>().Text, h.missionPlanet.GetComponent<dfLabel>().Text, text.caixaTexto.GetComponent<dfLabel>().Text));
        var launch = Make("Launch", "Untagged", typeof(dfButton), typeof(mouse_Launch));
        launch.GetComponent<mouse_Launch>().UIROOT = h.gameObject;
        launch.GetComponent<dfButton>().Click();
        Engine.Frame();
        Dump();
        Assert.Equal(h.current_level, cargo.current_level);
        Assert.Equal("loadScene", Application.levelRequested);
    }

    // An open side contract whose days run out is withdrawn and rolled afresh: its own pay (the
    // desert contract of stage 6) and its own map (the forest contract of stage 11), no other
    // contract's.
    [Theory]
    [InlineData(6)]
    [InlineData(11)]
    public void AContractWhoseDaysRunOutRollsItsOwnPayAndMap(int stage)
    {
        mainHangar h = Hangar(c => c.current_Tree_level = stage);
        var cargo = GameObject.FindWithTag("Platoon_Load").GetComponent<Dropship_Cargo>();
        (cargo.desert3_2, cargo.desert3_2_DAYS, cargo.desert3_2_PAY, cargo.Islands3_2_PAY) = (true, 0.001f, -1, -1);
        (cargo.forest2_2, cargo.forest2_2_DAYS, cargo.forest2_2_LEVELS, cargo.forest1_1_LEVELS) = (true, 0.001f, -1, -1);
        Engine.Frames(1, 1f);
        Assert.Equal(stage, h.currentTREE_level);
        if (stage == 6)
        {
            Assert.False(cargo.desert3_2);
            Assert.InRange(cargo.desert3_2_PAY, 3000, 6999);
            Assert.Equal(-1, cargo.Islands3_2_PAY);
        }
        else
        {
            Assert.False(cargo.forest2_2);
            Assert.NotEqual(-1, cargo.forest2_2_LEVELS);
            Assert.Equal(-1, cargo.forest1_1_LEVELS);
        }
    }

    // The briefing window's Daikon Forge controls as the hangar links them: the text box with its
    // texts (mailContent), title, picture, planet, sector and the difficulty dropdown.
    static mailContent BriefingWindow(mainHangar h)
    {
        var text = Make("BriefingText", "Untagged", typeof(mailContent)).GetComponent<mailContent>();
        (text.caixaTexto, text.painelScroll) = (Label("BriefingBody"), Make("BriefingPanel", "Untagged", typeof(dfScrollPanel), typeof(painel_scroll)));
        (h.missionBriefingText, h.missionTitle, h.missionPlanet, h.missionSector) = (text.gameObject, Label("Title"), Label("Planet"), Label("Sector"));
        (h.missionTexture, h.DropDif) = (Make("Picture", "Untagged", typeof(dfTextureSprite), typeof(image_texture)), Make("Difficulty", "Untagged", typeof(dfDropdown), typeof(dropdown_dif)));
        foreach (string level in new[] { "Easy", "Medium", "Hard" }) h.DropDif.GetComponent<dfDropdown>().AddItem(level);
        return text;
    }

    static GameObject Label(string name) { return Make(name, "Untagged", typeof(dfLabel), typeof(label_text)); }

    // The snow planet's panel opened on the planet map, the planet in sight; returns where the
    // planet sits on screen.
    static Vector3 OpenSnowPlanet(mainHangar h)
    {
        GUI.Press(Screen.width - 150, Screen.height - 150);
        Engine.Frame();
        h.planetaObj.transform.position = h.transform.position + h.transform.forward * 100f;
        h.Open_Snow();
        Engine.Frame();
        return Camera.main.WorldToScreenPoint(h.planetaObj.transform.position);
    }

    [Fact]
    public void TheSnowPanelOffersTheStageStoryMissionUntilItIsDoneAndBackChoosesNothing()
    {
        mainHangar h = Hangar();
        var cargo = GameObject.FindWithTag("Platoon_Load").GetComponent<Dropship_Cargo>();
        Vector3 planet = OpenSnowPlanet(h);
        Assert.True(GUI.WasDrawn("Winter Rescue") && GUI.WasDrawn("$9000") && GUI.WasDrawn("ACCEPT"));
        GUI.Press(planet.x + 325 + h.pselectX + 70, planet.y + 300 + h.pselectY + 30);
        Engine.Frame();
        Assert.Equal((6, false), (h.current_level, h.show_snow));

        // Won: the planet has nothing more to offer at this stage, and BACK leaves the choice as it was.
        cargo.niveis_Tree0_Evacuation = true;
        h.current_level = -1;
        planet = OpenSnowPlanet(h);
        Assert.True(GUI.WasDrawn("No contracts currently available "));
        Assert.False(GUI.WasDrawn("ACCEPT"));
        GUI.Press(planet.x + 325 + h.pselectX + 70, planet.y + 300 + h.pselectY + 30);
        Engine.Frame();
        Assert.Equal((-1, true), (h.current_level, h.show_snow));
        GUI.Press(planet.x + 325 + 168 + h.pselectX2 + 70, planet.y + 300 + h.pselectY2 + 30);
        Engine.Frame();
        Assert.Equal((-1, false), (h.current_level, h.show_snow));
    }

    // ---- job 10: a campaign mission won ----

    // The mission scene's MainCamera: mainFrame with its alerts (Messages), music, voices,
    // effects, minimap and pause windows.
    static mainFrame MissionCamera()
    {
        GameObject hub = Make("Main Camera", "MainCamera", typeof(Camera), typeof(AudioSource), typeof(CameraEffect), typeof(mainFrame), typeof(Messages));
        var main = hub.GetComponent<mainFrame>();
        main.mycamera = hub.transform;
        main.voiceAudio = Make("Voices", "Untagged", typeof(AudioSource), typeof(audio));
        main.AudioVoices = Make("AudioOrders", "Untagged", typeof(AudioSource), typeof(AudioOrders)).GetComponent<AudioOrders>();
        main.fxaa_mono = main.blurWindow = main.grayEffect = main.debugCamera = hub.GetComponent<CameraEffect>();
        (main.MapSystem, main.GUI_WINDOWS, main.window1, main.window2) = (Make("MiniMap"), Make("PauseMenu"), Make("MainWindow"), Make("OptionsWindow"));
        main.window1.transform.parent = main.window2.transform.parent = main.GUI_WINDOWS.transform;
        main.GUI_WINDOWS.SetActive(false);
        (main.mapCombat1, main.mapCombat2, main.mapCombat3, main.mapCombat4) = (Make("Combat1"), Make("Combat2"), Make("Combat3"), Make("Combat4"));
        foreach (GameObject m in new[] { main.mapCombat1, main.mapCombat2, main.mapCombat3, main.mapCombat4 }) m.SetActive(false);
        main.DropshipType = Prefab("Dropship", "Untagged", typeof(Dropship_Cargo), typeof(SquadsOnCruiser));
        GameObject orders = Make("Orders", "Untagged", typeof(mouseClickTarget));
        orders.GetComponent<mouseClickTarget>().marker = Make("Marker").transform;
        main.target_script = orders;
        main.UpdateInput = main.RenderGUI = true;
        return main;
    }

    // The end screen object of a mission scene, its textures named for what they show.
    static endGame EndScreen()
    {
        var end = Make("EndGame", "Untagged", typeof(endGame)).GetComponent<endGame>();
        foreach (FieldInfo f in typeof(endGame).GetFields().Where(f => f.FieldType == typeof(Texture2D)))
            f.SetValue(end, new Texture2D(64, 64) { name = f.Name });
        return end;
    }

    // The Incision scene (the first mission): the mission camera, the end screen of a first
    // level, the Industrial controller and its five AA cannons (AAguns) reporting to it.
    static (Industrial, endGame, mainFrame, AAguns[]) Incision()
    {
        mainFrame main = MissionCamera();
        endGame end = EndScreen();
        end.first_level = 1;
        var mission = Make("Mission", "Untagged", typeof(Industrial)).GetComponent<Industrial>();
        Linked(mission);
        (mission.endScript, mission.voiceAudio) = (end, Make("MissionVoice", "Untagged", typeof(AudioSource), typeof(audio)));
        AAguns[] cannons = Enumerable.Range(1, 5).Select(i =>
        {
            var gun = Make("AA" + i, "Untagged", typeof(AAguns)).GetComponent<AAguns>();
            (gun.good1, gun.good2, gun.AA_Damaged, gun.Mscript) = (Make("AA" + i + "a", "Untagged", typeof(Renderer)).renderer, Make("AA" + i + "b", "Untagged", typeof(Renderer)).renderer, Make("AA" + i + "Wreck"), mission.gameObject);
            gun.AA_Damaged.SetActive(false);
            return gun;
        }).ToArray();
        return (mission, end, main, cannons);
    }

    static void PressEndScreenButton()
    {
        GUI.Press(Screen.width / 2 - 256 + 333 + 72, 182 + 454 + 30);
        Engine.Frame();
    }

    [Fact]
    public void IncisionLostWithNoUnitLeftIsNotDoneNotPaidAndRestartRevivesTheSquadsAndReloadsIt()
    {
        var cargo = NewCampaign().GetComponent<Dropship_Cargo>();
        tsquad lost = GameObject.Find("Squad6").GetComponent<tsquad>();
        (Industrial mission, endGame end, mainFrame main, _) = Incision();
        var skip = Make("SkipTutorials", "Untagged", typeof(dfCheckbox), typeof(checkSkip)).GetComponent<checkSkip>();
        (skip.oCheck, skip.aMissao) = (skip, mission.gameObject);
        var close = Make("CloseTutorial", "Untagged", typeof(dfButton), typeof(Yes_tutorial));
        close.GetComponent<Yes_tutorial>().Incision = mission.gameObject;
        Engine.Frame();
        lost.DEAD = 1;                              // the last squad in the field has fallen

        // The first tutorial comes up; the player ticks "skip tutorials" and closes it.
        for (int i = 0; i < 900 && main.GUI_ENABLED == 0; i++) Engine.Frame();
        Assert.True(mission.Tutorial_Movement.activeSelf);
        skip.GetComponent<dfCheckbox>().Click();
        close.GetComponent<dfButton>().Click();
        Assert.Equal(-1, end.Victory);
        Engine.Frames(12 * 30);
        Dump();

        Assert.Equal(0, end.Victory);
        Assert.False(cargo.niveis_Tree0_Industrial);
        Assert.Equal(0, cargo.newCash);
        Assert.True(GUI.WasDrawn("defeatString") && GUI.WasDrawn("Restart"));

        PressEndScreenButton();
        Dump();
        Assert.Equal("loadnLevel", Application.levelRequested);
        Assert.Equal(0, lost.DEAD);
    }

    [Fact]
    public void DestroyingTheFiveCannonsWinsIncisionTheFallenAreStruckOffAndTheHangarPaysTheContract()
    {
        GameObject platoon = NewCampaign();
        var (cargo, cruiser) = (platoon.GetComponent<Dropship_Cargo>(), platoon.GetComponent<SquadsOnCruiser>());
        cargo.noctae_status = 50;
        string[] dropped = cargo.mySquad_toDrop.Where(g => g).Select(g => g.name).ToArray();
        (_, endGame end, _, AAguns[] cannons) = Incision();
        Engine.Frame();
        tsquad fallen = GameObject.Find(dropped[1]).GetComponent<tsquad>();
        fallen.DEAD = 1;

        // The sabotage charges blow the cannons up one after another (AA_Sabotage's detonation).
        foreach (AAguns gun in cannons.Take(4)) gun.SendMessage("Exploded");
        Engine.Frames(300);
        Assert.Equal(-1, end.Victory);
        cannons[4].SendMessage("Exploded");
        Engine.Frames(2);
        Dump();
        Assert.Equal((1, true), (end.Victory, cargo.niveis_Tree0_Industrial));
        Assert.Equal((8000, 60), (cargo.newCash, cargo.noctae_status));
        Assert.True(GUI.WasDrawn("victoryString"));

        // The end screen's button asks for go_to_Hangar2: the survivors go back aboard, the fallen are struck off.
        PressEndScreenButton();
        Dump();
        Assert.Equal(("go_to_Hangar2", 1), (Application.levelRequested, cargo.GoodShip));
        Assert.DoesNotContain(cargo.mySquad_toDrop, g => g);
        Assert.Equal(dropped.Where(n => n != fallen.name).OrderBy(n => n), cruiser.mySquad_inCruiser.Where(g => g && dropped.Contains(g.name)).Select(g => g.name).OrderBy(n => n));

        // go_to_Hangar2, then the hangar.
        Engine.UnloadScene();
        Make("Loading", "Untagged", typeof(Load_to_Hangar2));
        Engine.Frames(12);
        Assert.Equal("Hangar", Application.levelRequested);
        Engine.UnloadScene();
        mainHangar h = HangarScene(platoon);
        Dump();
        Assert.Equal((2000 + 8000, 0), (h.PlayerCredits, cargo.newCash));
        Assert.Equal((0, 0), (fallen.DEAD, fallen.activo));
        Assert.Equal((0, true), (h.currentTREE_level, cargo.niveis_Tree0_Industrial));   // Evacuation still to win
    }

    [Fact]
    public void SwarmWonAfterTheHackPaysOnceAndRaisesTheStandingOnceWhileTheChecksRunOn()
    {
        var cargo = NewCampaign().GetComponent<Dropship_Cargo>();
        cargo.noctae_status = 50;
        var engineers = GameObject.Find("Squad0").GetComponent<tsquad>();
        (engineers.Type, engineers.DEAD) = (23, 0);   // an engineer squad still in the field
        MissionCamera();
        endGame end = EndScreen();
        var mission = Make("Mission", "Untagged", typeof(IndustrialWorld)).GetComponent<IndustrialWorld>();
        Linked(mission);
        (mission.endScript, mission.voiceAudio) = (end, Make("MissionVoice", "Untagged", typeof(AudioSource), typeof(audio)));
        Make("Squad", "Player_Platoon");
        Engine.Frame();

        mission.SendMessage("cpu_Hacked");        // the terminal hacked, no egg left
        Engine.Frames(40 * 30);                   // the unit check runs on every 1.2 s
        Dump();
        Assert.Equal(1, end.Victory);
        Assert.Equal((true, 12000, 60), (cargo.niveis_industrialWorld7, cargo.newCash, cargo.noctae_status));
    }

    [Fact]
    public void ForestRuinsSendsItsWaveFromTheNextSpawnPointWhenAPlayerUnitStandsByTheFirst()
    {
        NewCampaign();
        MissionCamera();
        var mission = Make("Mission", "Untagged", typeof(ForestRuins)).GetComponent<ForestRuins>();
        Linked(mission);
        mission.endScript = EndScreen();
        Transform[] points = { mission.aiPos1, mission.aiPos2, mission.aiPos3, mission.aiPos4, mission.aiPos5, mission.aiPos6 };
        for (int i = 0; i < 6; i++) points[i].position = new Vector3(300f * i, 0f, 0f);
        Make("Squad", "Player_Platoon");
        Make("Marine", "Blue").transform.position = mission.aiPos1.position + new Vector3(20f, 0f, 0f);   // a player unit by the first point
        (mission.tempo_check, mission.Time_to_spawn_AI) = (80f, 119f);
        Engine.Frames(2 * 30);
        Dump();
        GameObject[] wave = UnityEngine.Object.FindObjectsOfType(typeof(Transform)).Cast<Transform>().Select(t => t.gameObject).Where(g => g.name.StartsWith("Heavy") && g.name.EndsWith("(Clone)")).ToArray();
        Assert.Equal(new[] { mission.aiPos2.position }, wave.Select(g => g.transform.position));
    }

    // Forest Outpost: taking the four enemy landing zones opens the briefing of the hold phase;
    // the mission is won at the hold's end, not there.
    [Fact]
    public void TakingTheFourLandingZonesOfTheForestOutpostStartsTheHoldNotTheVictory()
    {
        var cargo = NewCampaign().GetComponent<Dropship_Cargo>();
        MissionCamera();
        var mission = Make("Mission", "Untagged", typeof(Forest1)).GetComponent<Forest1>();
        Linked(mission);
        endGame end = EndScreen();
        (mission.endScript, mission.voiceAudio) = (end, Make("MissionVoice", "Untagged", typeof(AudioSource), typeof(audio)));
        Make("Squad", "Player_Platoon");
        Engine.Frame();

        foreach (GameObject zone in new[] { mission.landingZoneAI1, mission.landingZoneAI2, mission.landingZoneAI3, mission.landingZoneAI4 })
            zone.tag = "LandingZone_Player";
        Engine.Frames(30 * 30);
        Dump();
        Assert.Equal((-1, false), (end.Victory, cargo.niveis_Eliminate_Forest_Outpost));
        Assert.NotEqual(0, mission.GUI_TALK);
    }

    // An engineer squad plants the charge at the first cannon's sabotage console (AA_Sabotage);
    // during the countdown one engineer steps out of the console's zone and back in, and the cannon
    // still blows ten seconds after the charge was planted.
    [Fact]
    public void AnEngineerSteppingBackToAPlantedChargeDoesNotPutOffTheBlast()
    {
        NewCampaign();
        (Industrial mission, _, _, AAguns[] cannons) = Incision();
        mission.tuts_done = 1;                      // the tutorials are over
        var console = Make("AA1_Console", "Untagged", typeof(BoxCollider), typeof(Rigidbody), typeof(AA_Sabotage)).GetComponent<AA_Sabotage>();
        (console.GetComponent<BoxCollider>().isTrigger, console.rigidbody.isKinematic) = (true, true);
        console.transform.localScale = new Vector3(10f, 4f, 10f);
        (console.cannonGood, console.iconPos, console.Explosion_Prefab) = (cannons[0].gameObject, console.transform, Prefab("Explosion"));
        Platoon squad = HudAbilityTests.Engineers(Vector3.zero);
        Engine.Frame();
        for (int i = 0; i < 30 * 30 && console.BombDeployed == 0; i++) Engine.Frame();
        Assert.Equal(1, console.BombDeployed);      // planted (22.5 s)

        Engine.Frames(5 * 30);
        Vector3 at = squad.marine1.transform.position;
        squad.marine1.transform.position = at + new Vector3(40f, 0f, 0f);
        Engine.Frames(15);
        squad.marine1.transform.position = at;
        Engine.Frames(5 * 30);
        Dump();
        Assert.True(cannons[0].AA_Damaged.activeSelf);
    }

    // An engineer squad (two engineers) and two rifle squads reach the truck's sabotage zone
    // (Truck_Detonation) together; the riflemen move on, the engineers stay, and the charge is
    // planted.
    [Fact]
    public void RiflemenLeavingTheTruckDoNotStopTheEngineersSabotage()
    {
        PlatoonLoad();
        MissionCamera();
        var truck = Make("Truck", "Untagged", typeof(BoxCollider), typeof(Rigidbody), typeof(Truck_Detonation)).GetComponent<Truck_Detonation>();
        (truck.GetComponent<BoxCollider>().isTrigger, truck.rigidbody.isKinematic) = (true, true);
        truck.transform.localScale = new Vector3(10f, 4f, 10f);
        truck.iconPos = truck.transform;
        HudAbilityTests.Engineers(Vector3.zero);
        Platoon alpha = Squad("Alpha", new Vector3(-2f, 0f, 0f)), bravo = Squad("Bravo", new Vector3(-2f, 0f, 2f));
        Engine.Frame();
        Engine.Frames(5 * 30);
        alpha.marine1.transform.position = new Vector3(-40f, 0f, 0f);
        bravo.marine1.transform.position = new Vector3(-40f, 0f, 2f);
        for (int i = 0; i < 25 * 30 && truck.BombDeployed == 0; i++) Engine.Frame();
        Dump();
        Assert.Equal(1, truck.BombDeployed);
    }

    // ---- job 11: a skirmish contract ----

    // A player squad as levelSetup drops it: the platoon (tagged Player_Platoon) and its marines
    // (tagged Blue, with agent, voice, animation, body, muzzle and rifle) that know their platoon.
    static Platoon Squad(string name, Vector3 at)
    {
        var platoon = Make(name, "Player_Platoon", typeof(Platoon)).GetComponent<Platoon>();
        platoon.transform.position = at;
        platoon.revealer = Make(name + "_Revealer");
        GameObject m = Make(name + "_Marine1", "Blue", typeof(AudioSource), typeof(Animation), typeof(BoxCollider), typeof(NavMeshAgent), typeof(Marine1));
        (m.layer, m.transform.position) = (17, at);
        (m.GetComponent<BoxCollider>().center, m.GetComponent<BoxCollider>().size) = (new Vector3(0f, 0.9f, 0f), new Vector3(0.6f, 1.8f, 0.6f));
        var marine = m.GetComponent<Marine1>();
        (marine.MyPlatoon, marine.myAgent) = (platoon.gameObject, m.GetComponent<NavMeshAgent>());
        marine.long_range_pre = Make(name + "_Range", "Untagged", typeof(Projector));
        marine.weapon_shoot_position = Make(name + "_Muzzle").transform;
        marine.weapon_shoot_position.parent = m.transform;
        (marine.weapon_shot, marine.muzzleParticle, marine.weapons_sound) = (Prefab("Tracer", "Untagged", typeof(weaponShot)), Prefab("Flash"), new AudioClip("rifle", 0.3f));
        platoon.marine1 = m;
        for (int i = 1; i <= 6; i++)
            typeof(Platoon).GetField("unit_selection" + i).SetValue(platoon, Make(name + "_Ring" + i, "Untagged", typeof(Renderer)));
        return platoon;
    }

    // A landing zone of the map, neutral at first, with its minimap icon, fog revealer and ring.
    static LandingZone Zone(string name, Vector3 at)
    {
        var zone = Make(name, "LandingZone_Neutral", typeof(LandingZone)).GetComponent<LandingZone>();
        zone.transform.position = at;
        zone.minimap_Object = Make(name + "_Icon", "Untagged", typeof(Renderer), typeof(minimap_icon));
        Linked(zone);
        return zone;
    }

    // The skirmish map scene of a contract: the campaign object carrying the accepted contract,
    // the mission camera, the end screen, the drop (levelSetup) and the map's skirmish_Campaign
    // with its three control zones.
    static (skirmish_Campaign, LandingZone[], endGame, mainFrame, Dropship_Cargo) Contract(int level, int type, int pay)
    {
        var cargo = PlatoonLoad().GetComponent<Dropship_Cargo>();
        (cargo.current_level, cargo.TipoMissao, cargo.current_pay, cargo.currentFaction) = (level, type, pay, 6);
        mainFrame main = MissionCamera();
        endGame end = EndScreen();
        var drop = Make("LevelSetup", "Untagged", typeof(levelSetup)).GetComponent<levelSetup>();
        drop.dropArea = Make("DropArea").transform;
        var map = Make("Skirmish", "Untagged", typeof(skirmish_Campaign)).GetComponent<skirmish_Campaign>();
        LandingZone[] zones = { Zone("LZ1", new Vector3(100f, 0f, 0f)), Zone("LZ2", new Vector3(100f, 0f, 60f)), Zone("LZ3", new Vector3(160f, 0f, 30f)) };
        (map.Control_LandZone1, map.Control_LandZone2, map.Control_LandZone3) = (zones[0].gameObject, zones[1].gameObject, zones[2].gameObject);
        (map.Defend1LZ, map.Defend2LZ, map.Defend3LZ) = (map.landingZone1, map.landingZone2, map.landingZone3) = (zones[0].gameObject, zones[1].gameObject, zones[2].gameObject);
        (map.level_Setup, map.missionScript, map.endScript) = (drop, drop, end);
        map.voiceAudio = Make("MapVoice", "Untagged", typeof(AudioSource), typeof(audio));
        map.theCamera = main.gameObject;
        (map.Control_Start_Position, map.Control_Start_Rotation) = (new Vector3(130f, 60f, -60f), new Vector3(50f, 0f, 0f));
        GameObject ground = Make("Terrain", "Untagged", typeof(BoxCollider));
        (ground.transform.position, ground.transform.localScale) = (new Vector3(0f, -0.5f, 0f), new Vector3(600f, 1f, 600f));
        Linked(map);
        Input.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2, 0f);   // the pointer rests mid-screen (an edge scrolls the view)
        return (map, zones, end, main, cargo);
    }

    [Fact]
    public void HoldingAllThreeControlZonesOfAControlContractWinsItAndPaysTheContract()
    {
        (skirmish_Campaign map, LandingZone[] zones, endGame end, mainFrame main, Dropship_Cargo cargo) = Contract(100, 2, 4200);
        Platoon[] squads = zones.Select((z, i) => Squad("Squad" + i, z.transform.position + new Vector3(3f, 0f, 0f))).ToArray();
        Engine.Frame();
        Dump();

        // Each squad is ordered to capture the zone it stands on (mouseClickTarget's capture order).
        foreach (Platoon s in squads) s.SendMessage("Capture_Resources");
        Engine.Frames(240, 0.1f);
        Dump();
        Assert.All(zones, z => Assert.Equal("LandingZone_Player", z.tag));
        Assert.Equal(3, main.landingResource);
        Assert.True(GUI.WasDrawn("Landing Zone has been secured."));
        Assert.Equal(-1, end.Victory);

        // Five minutes holding them all.
        for (int i = 0; i < 4000 && end.Victory == -1; i++) Engine.Frame(0.1f);
        Dump();
        Assert.Equal(1, end.Victory);
        Assert.True(cargo.cSkirmish1);
        Assert.Equal(4200, cargo.newCash);
    }

    // An enemy rifleman (EnemyMarine, tagged Red) of an enemy squad, holding its ground.
    static EnemyMarine Rifleman(Vector3 at)
    {
        var squad = Make("EnemySquad", "Enemy_Platoon", typeof(EPlatoon)).GetComponent<EPlatoon>();
        (squad.transform.position, squad.revealer) = (at, Make("EnemyRevealer"));
        squad.revealer.AddComponent<Renderer>();
        squad.revealer.AddComponent<minimap_icon>();
        GameObject m = Make("EnemyMarine", "Red", typeof(AudioSource), typeof(Animation), typeof(BoxCollider), typeof(NavMeshAgent), typeof(EnemyMarine));
        m.transform.position = at;
        var enemy = m.GetComponent<EnemyMarine>();
        (enemy.MyPlatoon, enemy.myAgent, squad.marine1) = (squad.gameObject, m.GetComponent<NavMeshAgent>(), m);
        enemy.head = Make("EnemyHead", "Untagged", typeof(Renderer));
        enemy.head.transform.parent = m.transform;
        enemy.weapon_shoot_position = Make("EnemyMuzzle").transform;
        enemy.weapon_shoot_position.parent = m.transform;
        (enemy.weapon_shot, enemy.muzzleParticle, enemy.weapons_sound) = (Prefab("EnemyTracer", "Untagged", typeof(weaponShot)), Prefab("EnemyFlash"), new AudioClip("rifle", 0.3f));
        return enemy;
    }

    new static void ClickAt(Vector3 world, KeyCode button)
    {
        Input.mousePosition = Camera.main.WorldToScreenPoint(world);
        Input.Press(button);
        Engine.Frame(0.1f);
        Input.Release(button);
        Engine.Frame(0.1f);
    }

    // The player selects the squad (a click on its soldier) and orders it to a point (a right click there).
    static void Order(Platoon squad, Vector3 to)
    {
        ClickAt(squad.marine1.transform.position + Vector3.up, KeyCode.Mouse0);
        ClickAt(to, KeyCode.Mouse1);
    }

    [Fact]
    public void AZoneIsOnlyTakenWhileTheCapturerStaysAndAnEnemyRetakingOneStopsTheControlClock()
    {
        (skirmish_Campaign map, LandingZone[] zones, endGame end, mainFrame main, Dropship_Cargo cargo) = Contract(101, 2, 5000);
        Platoon[] squads = zones.Select((z, i) => Squad("Squad" + i, z.transform.position + new Vector3(3f, 0f, 0f))).ToArray();
        Engine.Frame();

        // The first squad walks off its zone halfway through: the capture is lost.
        squads[0].SendMessage("Capture_Resources");
        Engine.Frames(100, 0.1f);
        Order(squads[0], zones[0].transform.position + new Vector3(30f, 0f, 0f));
        Engine.Frames(200, 0.1f);
        Assert.Equal(("LandingZone_Neutral", 0, 0f), (zones[0].tag, zones[0].Capturing, zones[0].time_to_capture));

        // Back on it, all three zones are taken and the clock runs.
        Order(squads[0], zones[0].transform.position + new Vector3(3f, 0f, 0f));
        Engine.Frames(200, 0.1f);
        foreach (Platoon s in squads) s.SendMessage("Capture_Resources");
        Engine.Frames(300, 0.1f);
        Assert.All(zones, z => Assert.Equal("LandingZone_Player", z.tag));
        Assert.True(map.underPlayer_Control > 0f);

        // The second squad leaves its zone to an enemy rifleman, who takes it over.
        Order(squads[1], zones[1].transform.position + new Vector3(-100f, 0f, 0f));
        Engine.Frames(200, 0.1f);
        EnemyMarine enemy = Rifleman(zones[1].transform.position + new Vector3(-2f, 0f, 0f));
        Engine.Frame(0.1f);
        enemy.myAgent.speed = 0f;
        zones[1].SendMessage("AI_Capturing_Initialized");   // as the enemy's capture order sends it
        Engine.Frames(240, 0.1f);
        Dump();
        Assert.Equal("LandingZone_AI", zones[1].tag);
        Assert.Equal((2, 1), (main.landingResource, main.faction2_landingResource));
        Assert.True(GUI.WasDrawn("We lost a Landing Zone to the enemy."));
        float held = map.underPlayer_Control;
        Engine.Frames(100, 0.1f);
        Assert.Equal(held, map.underPlayer_Control);
        Assert.Equal((-1, 0), (end.Victory, cargo.newCash));
    }

    [Fact]
    public void LosingTheDefendedZoneOfADefendContractIsADefeatWithoutPay()
    {
        UnityEngine.Random.seed = 11;
        (skirmish_Campaign map, LandingZone[] zones, endGame end, mainFrame main, Dropship_Cargo cargo) = Contract(113, 0, 3500);
        Engine.Frame();
        LandingZone defended = zones[map.missaoID];
        Assert.Equal("LandingZone_Player", defended.tag);
        LandingZone other = zones.First(z => z != defended);
        Squad("Squad0", other.transform.position);      // the player's squad holds elsewhere

        EnemyMarine enemy = Rifleman(defended.transform.position + new Vector3(2f, 0f, 0f));
        Engine.Frame(0.1f);
        enemy.myAgent.speed = 0f;
        defended.SendMessage("AI_Capturing_Initialized");   // as the enemy's capture order sends it
        Engine.Frames(200, 0.1f);
        Assert.Equal((-1, "LandingZone_Player"), (end.Victory, defended.tag));
        Engine.Frames(170, 0.1f);
        Dump();

        Assert.Equal("LandingZone_AI", defended.tag);
        Assert.Equal(0, end.Victory);
        Assert.False(cargo.snow1_1);
        Assert.Equal(0, cargo.newCash);
    }
}
