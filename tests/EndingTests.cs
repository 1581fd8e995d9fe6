using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

// How a game ends: survival waves and kills, the end-of-mission stats, the campaign epilogue.
public class EndingTests : MissionScene
{
    public EndingTests(ITestOutputHelper output) : base(output) { }

    [Fact]
    public void SurvivalLandsTheChosenFactionAndCountsTheKillsOfTheWavesThatComeAtIt()
    {
        UnityEngine.Random.seed = 3;
        // What the menu's survival window keeps across the load (LinksTests follows it there):
        // map 1, faction Noctae Republic (1).
        var chosen = Make("SurvivalSetup", "survival_Game", typeof(SurvivalSetup)).GetComponent<SurvivalSetup>();
        (chosen.mapID, chosen.factionID) = (1, 1);

        // The sv1 scene: the mission camera, the level setup that lands the player's force, and the
        // survival script with its landing zone, attack points and wave squads.
        mainFrame main = MissionCamera(campaign: false);
        var setup = Make("LevelSetup", "Untagged", typeof(levelSetup)).GetComponent<levelSetup>();
        (setup.SURVIVAL, setup.Dropship_FAKE) = (1, Prefab("Dropship_FAKE"));
        setup.engineer_squad = AsPrefab(Squad("engineer_squad", Vector3.zero, 1));
        setup.noctae_3mini_3grenades = AsPrefab(Squad("noctae_3mini_3grenades", Vector3.zero, 1));
        setup.noctae_6grenades = AsPrefab(Squad("noctae_6grenades", Vector3.zero, 1));
        setup.noctae_6rifles = AsPrefab(Squad("noctae_6rifles", Vector3.zero, 2));
        setup.noctae_3rifles_3grenades = AsPrefab(Squad("noctae_3rifles_3grenades", Vector3.zero, 1));
        var waves = Make("Survival", "Untagged", typeof(survival)).GetComponent<survival>();
        waves.landingZone1 = waves.landing_faction = Make("LandingZone1", "LandingZone_Player");
        (waves.level_Setup, waves.voiceAudio, waves.endScript) = (setup, main.voiceAudio, Make("EndGame", "Untagged", typeof(endGame)).GetComponent<endGame>());
        Transform attack = Make("AttackPoint").transform;
        attack.position = new Vector3(0f, 0f, 24f);
        (waves.attackp1, waves.attackp2, waves.attackp3, waves.attackp4, waves.attackp5, waves.attackp6, waves.attackp7) = (attack, attack, attack, attack, attack, attack, attack);
        GameObject wave = AsPrefab(Rifleman(Vector3.zero).MyPlatoon.GetComponent<EPlatoon>());
        (waves.heavy_2xrifles_4xrpg, waves.medium_6xrifles, waves.heavy_2xrifles_4xmini) = (wave, wave, wave);
        (waves.medium_6xlasers, waves.heavy_6xrifles, waves.medium_4xrifle_2xmini) = (wave, wave, wave);
        Engine.Frame();
        Dump();
        Assert.NotEmpty(GameObject.FindGameObjectsWithTag("Enemy_Platoon"));   // the first squad of wave 1

        Engine.Frames(16 * 30);   // the drop ship lands the player's force on the landing zone
        Dump();
        Assert.Equal(new[] { "engineer_squad", "noctae_3mini_3grenades", "noctae_6grenades", "noctae_6rifles", "noctae_3rifles_3grenades" },
            GameObject.FindGameObjectsWithTag("Player_Platoon").Select(g => g.name.Replace("(Clone)", "")));
        for (int i = 0; i < 3000 && main.Survival_Kills == 0; i++) Engine.Frame();
        Assert.Equal(1, main.Survival_Kills);
        for (int i = 0; i < 600 && waves.mission_time < 18; i++) Engine.Frame();   // the wave banner is over
        Engine.Frame();
        Dump();
        Assert.Contains("  KILLS THIS ROUND : 1", GUI.DrawnTexts);
        Assert.Contains("  TOTAL KILLS : 1", GUI.DrawnTexts);
    }

    [Fact]
    public void TheEndOfMissionScreenShowsTheSquadsKillsAndExperienceAndItsHangarButtonGoesThere()
    {
        PlayerPrefs.SetInt("texture_quality", 1);
        mainFrame main = MissionCamera();
        var end = Make("EndGame", "Untagged", typeof(endGame)).GetComponent<endGame>();
        // The squad of the roster the player boarded, and the platoon levelSetup dropped for it.
        var roster = Make("Squad6", "SquadDeploy", typeof(tsquad)).GetComponent<tsquad>();
        (roster.Name, roster.Type, roster.BOARDED) = ("Leo", 1, 1);
        var cargo = GameObject.FindWithTag("Platoon_Load").GetComponent<Dropship_Cargo>();
        cargo.Add_Cargo(roster.gameObject);
        Platoon squad = Squad("Alpha", Vector3.zero, 1);
        squad.SendMessage("setName", "Captain Leo");
        squad.SendMessage("setNumberMissions", 4);
        EnemyMarine enemy = Rifleman(new Vector3(0f, 0f, 20f));
        enemy.weapon_damage = 0f;   // he fires blanks: the marine wins
        Engine.Frame();
        for (int i = 0; i < 3000 && enemy; i++) Engine.Frame();
        Dump();
        Assert.False(enemy);

        end.SendMessage("Victory_Script");
        Engine.Frame();
        Dump();
        Assert.Contains("Captain Leo", GUI.DrawnTexts);
        Assert.Contains("Total Kills :", GUI.DrawnTexts);
        Assert.Contains("1", GUI.DrawnTexts);          // kills
        Assert.Contains("5", GUI.DrawnTexts);          // missions, this one included
        Assert.Contains("150/1000", GUI.DrawnTexts);   // 50 for the kill, 100 for the victory
        Assert.Contains("Hangar", GUI.DrawnTexts);

        float pX = Screen.width / 2 - 256, pY = 182;
        GUI.Press(pX + 333 + 72, pY + 454 + 31);
        Engine.Frame();
        Dump();
        Assert.Equal("go_to_Hangar", Application.levelRequested);
        Assert.Contains(roster.gameObject, GameObject.FindWithTag("Platoon_Load").GetComponent<SquadsOnCruiser>().mySquad_inCruiser);
        Assert.Equal(1, cargo.GoodShip);
    }

    [Fact]
    public void TheEpilogueTellsOfEachPlanetByTheFactionStandingsThenGoesBackToTheMenu()
    {
        PlayerPrefs.SetInt("LANGUAGE", 0);
        var cargo = Make("Platoon_Load", "Platoon_Load", typeof(Dropship_Cargo), typeof(SquadsOnCruiser)).GetComponent<Dropship_Cargo>();
        (cargo.leonis_status, cargo.santos_status) = (80, 75);
        Make("Epilogue", "Untagged", typeof(AudioSource), typeof(end2));
        Engine.Frames(2);
        Dump();
        Assert.Contains("With the Northstar Legion destroyed, House Leonis seized the opportunity to ", GUI.DrawnTexts);

        // A click ends a planet's page; after the fade comes the next planet.
        GUI.Press(640, 360);
        Engine.Frames(40);
        Assert.Contains("The conflict in Uver eventually came to an end, with Carth Santos and his  ", GUI.DrawnTexts);
        for (int planet = 2; planet <= 4; planet++)
        {
            GUI.Press(640, 360);
            Engine.Frames(40);
        }
        Dump();
        Assert.Equal("to_menu", Application.levelRequested);
        Assert.Null(GameObject.FindWithTag("Platoon_Load"));
    }
}
