using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

// A mission scene as its scenes hold it: the MainCamera with mainFrame over the campaign's
// Platoon_Load, the ground, the player's squads and the enemy's riflemen.
public abstract class MissionScene : GameTest
{
    protected readonly ITestOutputHelper output;
    protected MissionScene(ITestOutputHelper output) { this.output = output; }

    protected void Dump()
    {
        foreach (var g in Engine.log.Select(l => string.Join(" | ", l.Split('\n').Take(9))).GroupBy(l => l)) output.WriteLine(g.Count() + "x " + g.Key);
        Engine.log.Clear();
    }

    // The mission camera (mainFrame, music, voices, messages, effects, minimap, pause windows)
    // looking at the ground from above, over the campaign's Platoon_Load object (none in survival).
    protected static mainFrame MissionCamera(bool campaign = true)
    {
        GameObject load = campaign ? Make("Platoon_Load", "Platoon_Load", typeof(Dropship_Cargo), typeof(SquadsOnCruiser)) : null;
        GameObject hub = Make("Main Camera", "MainCamera", typeof(Camera), typeof(AudioSource), typeof(CameraEffect), typeof(mainFrame), typeof(Messages));
        var main = hub.GetComponent<mainFrame>();
        main.mycamera = hub.transform;
        main.cargoDropship = load;
        main.voiceAudio = Make("Voices", "Untagged", typeof(AudioSource), typeof(audio));
        main.AudioVoices = Make("AudioOrders", "Untagged", typeof(AudioSource), typeof(AudioOrders)).GetComponent<AudioOrders>();
        main.fxaa_mono = main.blurWindow = main.grayEffect = main.debugCamera = hub.GetComponent<CameraEffect>();
        main.MapSystem = Make("MiniMap");
        main.GUI_WINDOWS = Make("PauseMenu");
        main.window1 = Make("MainWindow");
        main.window1.transform.parent = main.GUI_WINDOWS.transform;
        main.window2 = Make("OptionsWindow");
        main.window2.transform.parent = main.GUI_WINDOWS.transform;
        main.window2.SetActive(false);
        main.GUI_WINDOWS.SetActive(false);
        (main.mapCombat1, main.mapCombat2, main.mapCombat3, main.mapCombat4) = (Make("Combat1"), Make("Combat2"), Make("Combat3"), Make("Combat4"));
        foreach (GameObject m in new[] { main.mapCombat1, main.mapCombat2, main.mapCombat3, main.mapCombat4 }) m.SetActive(false);
        main.DropshipType = Prefab("Dropship", typeof(Dropship_Cargo), typeof(SquadsOnCruiser));
        main.UpdateInput = main.RenderGUI = true;
        main.transform.position = new Vector3(0f, 30f, -30f);
        main.transform.rotation = Quaternion.Euler(45f, 0f, 0f);
        GameObject ground = Make("Terrain", "Untagged", typeof(BoxCollider));
        ground.transform.position = new Vector3(0f, -0.5f, 0f);
        ground.transform.localScale = new Vector3(400f, 1f, 400f);
        return main;
    }

    // The orders (mouseClickTarget with its marker), the squad drop ship and the player's landing
    // zone with its fog revealer, minimap icon and selection ring.
    protected static LandingZone PlayerZone(mainFrame main)
    {
        main.target_script = Make("Orders", "Untagged", typeof(mouseClickTarget));
        main.target_script.GetComponent<mouseClickTarget>().marker = Make("Marker").transform;
        main.Dropship_Landing = Prefab("DropShip", typeof(myDropShip));
        var zone = Make("LZ", "Untagged", typeof(BoxCollider), typeof(LandingZone)).GetComponent<LandingZone>();
        zone.transform.position = new Vector3(10f, 0f, 10f);
        (zone.faction, zone.fogRevealer, zone.minimap_Object, zone.iconPos) = (1, Make("LZ_Fog"), Make("LZ_Icon"), zone.transform);
        zone.selectedObject = Make("LZ_Ring", "Untagged", typeof(Renderer)).GetComponent<Renderer>();
        return zone;
    }

    // A soldier's body (voice, animation, man-high collider, agent) with its script, its muzzle,
    // rifle tracer, flash and sound, and the ragdoll it leaves when it falls.
    protected static GameObject Soldier(string name, string tag, System.Type script, Vector3 at)
    {
        GameObject m = Make(name, tag, typeof(AudioSource), typeof(Animation), typeof(BoxCollider), typeof(NavMeshAgent), script);
        (m.GetComponent<BoxCollider>().center, m.GetComponent<BoxCollider>().size) = (new Vector3(0f, 0.9f, 0f), new Vector3(0.6f, 1.8f, 0.6f));
        m.transform.position = at;
        Transform muzzle = Make(name + "_Muzzle").transform;
        muzzle.parent = m.transform;
        muzzle.localPosition = new Vector3(0f, 1.5f, 0.5f);
        GameObject tracer = Prefab("Tracer", typeof(weaponShot));
        tracer.GetComponent<weaponShot>().particle_hit = tracer.GetComponent<weaponShot>().particle_dirt = Prefab("Impact");
        foreach (string f in new[] { "weapon_shoot_position", "weapon_shot", "muzzleParticle", "weapons_sound", "myAgent", "RagDoll_Mesh" })
        {
            var field = script.GetField(f);
            object v = f switch
            {
                "weapon_shoot_position" => muzzle, "weapon_shot" => tracer, "muzzleParticle" => Prefab("Flash"),
                "weapons_sound" => new AudioClip("rifle", 0.3f), "myAgent" => m.GetComponent<NavMeshAgent>(), _ => Prefab(name + "_Ragdoll"),
            };
            field.SetValue(m.GetComponent(script), v);
        }
        return m;
    }

    // A squad as levelSetup drops it: the platoon (tagged Player_Platoon) and its marines (tagged
    // Blue, layer 17) that know their platoon, with their range projectors and selection rings.
    protected static Platoon Squad(string name, Vector3 at, int marines)
    {
        var platoon = Make(name, "Player_Platoon", typeof(Platoon)).GetComponent<Platoon>();
        platoon.regeneration_prefab = Prefab(name + "_Regeneration");
        platoon.transform.position = at;
        platoon.revealer = Make(name + "_Revealer");
        for (int i = 1; i <= marines; i++)
        {
            GameObject m = Soldier(name + "_Marine" + i, "Blue", typeof(Marine1), at + new Vector3(2f * (i - 1), 0f, 0f));
            m.layer = 17;
            var marine = m.GetComponent<Marine1>();
            marine.MyPlatoon = platoon.gameObject;
            marine.long_range_pre = Make(name + "_Range" + i, "Untagged", typeof(Projector));
            typeof(Platoon).GetField("marine" + i).SetValue(platoon, m);
        }
        for (int i = 1; i <= 6; i++)
            typeof(Platoon).GetField("unit_selection" + i).SetValue(platoon, Make(name + "_Ring" + i, "Untagged", typeof(Renderer)));
        return platoon;
    }

    // An enemy squad (EPlatoon, tagged Enemy_Platoon) of one rifleman (EnemyMarine, tagged Red).
    protected static EnemyMarine Rifleman(Vector3 at)
    {
        var squad = Make("EnemySquad", "Enemy_Platoon", typeof(EPlatoon)).GetComponent<EPlatoon>();
        squad.transform.position = at;
        squad.revealer = Make("EnemyRevealer");
        GameObject m = Soldier("EnemyMarine", "Red", typeof(EnemyMarine), at);
        var enemy = m.GetComponent<EnemyMarine>();
        enemy.MyPlatoon = squad.gameObject;
        enemy.head = Make("EnemyHead", "Untagged", typeof(Renderer));
        enemy.head.transform.parent = m.transform;
        squad.marine1 = m;
        return enemy;
    }

    // A squad asset (a platoon whose soldiers are its children) as the scene's spawners refer to it.
    protected static GameObject AsPrefab(Component squad)
    {
        foreach (string f in new[] { "marine1", "marine2", "marine3", "marine4", "marine5", "marine6" })
            if (squad.GetType().GetField(f).GetValue(squad) is GameObject m && m) m.transform.parent = squad.transform;
        GameObject holder = Make("Prefabs");
        holder.SetActive(false);
        squad.transform.parent = holder.transform;
        return squad.gameObject;
    }
}

// The pieces of a mission that call one another (platoon, enemy soldier, drop ship).
public class MissionWebTests : MissionScene
{
    public MissionWebTests(ITestOutputHelper output) : base(output) { }

    [Fact]
    public void APlatoonLosingAMarineRecountsAndHandsTheFlagToTheLowestSurvivor()
    {
        MissionCamera();
        Platoon squad = Squad("Alpha", Vector3.zero, 3);
        Engine.Frame();
        Dump();

        for (int shot = 0; shot < 20 && squad.marine1; shot++)   // hits until his armour gives
        {
            squad.marine1.SendMessage("TakeDamage", 500f);
            Engine.Frame();
        }
        Engine.Frames(20);
        Dump();
        Assert.False(squad.marine1);
        Assert.Equal(2, squad.numUnits);
        Assert.Equal((1, 0), (squad.quickH2.Ihave_theFlag, squad.quickH3.Ihave_theFlag));
    }

    [Fact]
    public void AMarinesFireWoundsAnEnemyRiflemanUntilHeFallsAndCreditsTheKill()
    {
        MissionCamera();
        Platoon squad = Squad("Alpha", Vector3.zero, 1);
        EnemyMarine enemy = Rifleman(new Vector3(0f, 0f, 20f));
        enemy.weapon_damage = 0f;
        Engine.Frame();
        Dump();

        for (int i = 0; i < 600 && enemy.Health == 100f; i++) Engine.Frame();
        Dump();
        Assert.True(enemy.Health < 100f);
        Assert.Equal(squad.marine1, enemy.theKiller);
        for (int i = 0; i < 3000 && enemy; i++) Engine.Frame();
        Dump();
        Assert.False(enemy);
        Assert.Equal(1, squad.numKills);
        Assert.NotNull(GameObject.Find("EnemyMarine_Ragdoll(Clone)"));
    }

    [Fact]
    public void ASquadCalledFromTheSelectedLandingZoneComesDownThereInADropShip()
    {
        mainFrame main = MissionCamera();
        var zone = PlayerZone(main);
        var squad = Make("Squad3", "SquadDeploy", typeof(tsquad)).GetComponent<tsquad>();
        (squad.Type, squad.usePrice, squad.Name) = (36, 150, "Leo");
        var cruiser = GameObject.FindWithTag("Platoon_Load").GetComponent<SquadsOnCruiser>();
        cruiser.Add_Squad(squad.gameObject);
        Input.mousePosition = new Vector3(Screen.width / 2f, Screen.height / 2f, 0f);   // not at an edge: the camera stays
        Engine.Frames(210, 1f);   // the drop ship gets ready (about 200 s)
        Dump();

        ClickAt(zone.transform.position, KeyCode.Mouse0);
        Dump();
        Assert.Equal(300, main.SelectionU);
        int resources = main.pumpResources;
        GUI.Click(Screen.width - 315 + 34, Screen.height - 196 + 34);
        Engine.Frame();
        Dump();
        GameObject ship = GameObject.Find("DropShip(Clone)");
        Assert.NotNull(ship);
        Assert.Equal(zone.transform.position, ship.transform.position);
        Assert.Equal(36, ship.GetComponent<myDropShip>().toCreate);
        Assert.Equal(resources - 150, main.pumpResources);
        Engine.Frame();
        Dump();
        Assert.Equal(squad.gameObject, ship.GetComponent<myDropShip>().backupSquad);
        Assert.DoesNotContain(squad.gameObject, cruiser.mySquad_inCruiser);
    }

    // An enemy mech (A_Mech, tagged Red) with a laser on its left arm, at the origin facing +z.
    static A_Mech EnemyMech()
    {
        GameObject body = Make("EnemyMech", "Red", typeof(AudioSource), typeof(Animation), typeof(NavMeshAgent), typeof(A_Mech));
        var mech = body.GetComponent<A_Mech>();
        (mech.myAgent, mech.legs, mech.revealer, mech.iconPos) = (body.GetComponent<NavMeshAgent>(), Make("EnemyMechLegs", "Untagged", typeof(Renderer)), Make("EnemyMechRevealer"), body.transform);
        (mech.legs.transform.parent, mech.revealer.transform.parent) = (body.transform, body.transform);
        (mech.weapon_left, mech.weapon_left6, mech.weapon_left6_r1) = (6, Make("EnemyMechLaser"), Make("EnemyMechLaserMuzzle").transform);
        mech.weapon_left6_r1.parent = body.transform;
        mech.weapon_left6_r1.localPosition = new Vector3(-1f, 3f, 1f);
        (mech.weapon6_shot, mech.LightFlare, mech.weapons6_sound) = (Prefab("LaserShot"), Prefab("LaserFlare"), new AudioClip("laser", 0.3f));
        return mech;
    }

    // A mech aims across the ground at a marine standing higher (on a rise) and fires;
    // the marine stays where he stands.
    [Fact]
    public void AnEnemyMechFiresAtAMarineStandingHigherAndLeavesHimWhereHeStands()
    {
        MissionCamera();
        Platoon squad = Squad("Alpha", new Vector3(0f, 4f, 20f), 1);
        A_Mech mech = EnemyMech();
        Engine.Frame();
        Dump();
        var marine = squad.marine1.GetComponent<Marine1>();
        float health = marine.Health + marine.Armor;

        for (int i = 0; i < 600 && marine.Health + marine.Armor == health; i++)
        {
            Engine.Frame();
            Assert.Equal(4f, squad.marine1.transform.position.y);
        }
        Dump();
        Assert.Equal(squad.marine1, mech.myTarget);
        Assert.True(marine.Health + marine.Armor < health);
    }
}
