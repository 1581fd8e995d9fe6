using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

// Issue 6: in-mission HUD and pause, orders, unit and enemy AI, effects.
public class MissionTests : GameTest
{
    readonly ITestOutputHelper output;
    public MissionTests(ITestOutputHelper output) { this.output = output; }

    // Stands for the camera image effects and the free (debug) camera the mission camera carries.
    class CameraEffect : MonoBehaviour { }

    void Dump()
    {
        foreach (var g in Engine.log.Select(l => string.Join(" | ", l.Split('\n').Take(5))).GroupBy(l => l)) output.WriteLine(g.Count() + "x " + g.Key);
        output.WriteLine("----");
        Engine.log.Clear();
    }

    // The mission scene's MainCamera object as the scene holds it: mainFrame with its music source,
    // the voice channel, the voices, the image effects, the minimap, the pause windows and the
    // combat markers, over the campaign's Platoon_Load object.
    static mainFrame MissionCamera()
    {
        Make("Platoon_Load", "Platoon_Load", typeof(Dropship_Cargo), typeof(SquadsOnCruiser));
        GameObject hub = Make("Main Camera", "MainCamera", typeof(Camera), typeof(AudioSource), typeof(CameraEffect), typeof(mainFrame));
        var main = hub.GetComponent<mainFrame>();
        main.mycamera = hub.transform;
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
        return main;
    }

    // A prefab: an object kept under an inactive holder, as an asset the scene refers to; its copies
    // (Instantiate) are live.
    static GameObject Prefab(string name, params System.Type[] scripts)
    {
        GameObject holder = GameObject.Find("Prefabs") ?? Make("Prefabs");
        holder.SetActive(false);
        GameObject p = Make(name, "Untagged", scripts);
        p.transform.parent = holder.transform;
        return p;
    }

    // Looks at the ground from above and behind, as the mission camera does; the ground is a
    // collider the mouse ray hits.
    static void Field(mainFrame main)
    {
        main.transform.position = new Vector3(0f, 30f, -30f);
        main.transform.rotation = Quaternion.Euler(45f, 0f, 0f);
        GameObject ground = Make("Terrain", "Untagged", typeof(BoxCollider));
        ground.transform.position = new Vector3(0f, -0.5f, 0f);
        ground.transform.localScale = new Vector3(400f, 1f, 400f);
    }

    // A squad as levelSetup drops it: the platoon (tagged Player_Platoon) and its marines (tagged
    // Blue, with their agent, voice, animation and a body collider) that know their platoon.
    static Platoon Squad(string name, Vector3 at, int marines)
    {
        var platoon = Make(name, "Player_Platoon", typeof(Platoon)).GetComponent<Platoon>();
        platoon.transform.position = at;
        platoon.revealer = Make(name + "_Revealer");
        for (int i = 1; i <= marines; i++)
        {
            GameObject m = Make(name + "_Marine" + i, "Blue", typeof(AudioSource), typeof(Animation), typeof(BoxCollider), typeof(NavMeshAgent), typeof(Marine1));
            m.transform.position = at + new Vector3(2f * (i - 1), 0f, 0f);
            var marine = m.GetComponent<Marine1>();
            marine.MyPlatoon = platoon.gameObject;
            marine.myAgent = m.GetComponent<NavMeshAgent>();
            marine.long_range_pre = Make(name + "_Range" + i, "Untagged", typeof(Projector));
            typeof(Platoon).GetField("marine" + i).SetValue(platoon, m);
        }
        for (int i = 1; i <= 6; i++)
            typeof(Platoon).GetField("unit_selection" + i).SetValue(platoon, Make(name + "_Ring" + i, "Untagged", typeof(Renderer)));
        return platoon;
    }

    // The order system: mouseClickTarget with its target marker, as mainFrame.target_script.
    static mouseClickTarget Orders(mainFrame main)
    {
        GameObject go = Make("Orders", "Untagged", typeof(mouseClickTarget));
        var orders = go.GetComponent<mouseClickTarget>();
        orders.marker = Make("Marker").transform;
        main.target_script = go;
        return orders;
    }

    static void ClickAt(Vector3 world, KeyCode button)
    {
        Input.mousePosition = Camera.main.WorldToScreenPoint(world);
        Input.Press(button);
        Engine.Frame();
        Input.Release(button);
        Engine.Frame();
    }

    [Fact]
    public void SelectingASquadAndOrderingAMoveSendsItsMarinesThere()
    {
        mainFrame main = MissionCamera();
        Field(main);
        mouseClickTarget orders = Orders(main);
        Platoon squad = Squad("Alpha", new Vector3(-10f, 0f, 0f), 3);
        Engine.Frame();
        Dump();

        ClickAt(squad.marine1.transform.position, KeyCode.Mouse0);
        Dump();
        Assert.Equal(squad.marine1, orders.selectedMesh);
        Assert.True(squad.marine1.GetComponent<Marine1>().selected);

        var target = new Vector3(10f, 0f, 10f);
        ClickAt(target, KeyCode.Mouse1);
        Dump();
        NavMeshAgent[] agents = new[] { squad.marine1, squad.marine2, squad.marine3 }.Select(m => m.GetComponent<NavMeshAgent>()).ToArray();
        Assert.All(agents, a => Assert.True(Vector3.Distance(a.destination, target) < 3f));
        Engine.Frames(300);
        Dump();
        foreach (var a in agents) output.WriteLine(a.destination + " " + a.transform.position + " " + a.speed);
        Assert.All(agents, a => Assert.True(Vector3.Distance(a.transform.position, target) < 3f));
    }

    [Fact]
    public void EscapeOpensThePauseMenuAndStopsTimeAndResumeGoesOn()
    {
        PlayerPrefs.SetInt("PauseKey", (int)KeyCode.P);
        mainFrame main = MissionCamera();
        GameObject resume = Make("Resume", "Untagged", typeof(dfButton), typeof(resumeGame));
        resume.transform.parent = main.window1.transform;
        Engine.Frame();
        Dump();

        Input.Press(KeyCode.Escape);
        Engine.Frames(2);
        Dump();
        Assert.True(main.GUI_WINDOWS.activeSelf);
        Assert.False(main.MapSystem.activeSelf);
        Assert.True(Time.timeScale < 0.001f);

        Assert.True(resume.GetComponent<dfButton>().Click());
        Assert.False(main.GUI_WINDOWS.activeSelf);
        Assert.True(main.MapSystem.activeSelf);
        Assert.Equal(1f, Time.timeScale);
    }

    // An enemy squad (EPlatoon, tagged Enemy_Platoon) of one rifleman (EnemyMarine, tagged Red)
    // with its agent, voice, animation, body, muzzle, tracer and flash prefabs.
    static EnemyMarine Rifleman(Vector3 at)
    {
        var squad = Make("EnemySquad", "Enemy_Platoon", typeof(EPlatoon)).GetComponent<EPlatoon>();
        squad.transform.position = at;
        squad.revealer = Make("EnemyRevealer");
        GameObject m = Make("EnemyMarine", "Red", typeof(AudioSource), typeof(Animation), typeof(BoxCollider), typeof(NavMeshAgent), typeof(EnemyMarine));
        m.transform.position = at;
        var enemy = m.GetComponent<EnemyMarine>();
        enemy.MyPlatoon = squad.gameObject;
        enemy.myAgent = m.GetComponent<NavMeshAgent>();
        enemy.head = Make("EnemyHead", "Untagged", typeof(Renderer));
        enemy.head.transform.parent = m.transform;
        enemy.weapon_shoot_position = Make("EnemyMuzzle").transform;
        enemy.weapon_shoot_position.parent = m.transform;
        enemy.weapon_shoot_position.localPosition = new Vector3(0f, 1.5f, 0.5f);
        enemy.weapon_shot = Prefab("Tracer", typeof(weaponShot));
        enemy.weapon_shot.GetComponent<weaponShot>().particle_hit = enemy.weapon_shot.GetComponent<weaponShot>().particle_dirt = Prefab("Impact");
        enemy.muzzleParticle = Prefab("Flash");
        enemy.weapons_sound = new AudioClip("rifle", 0.3f);
        squad.marine1 = m;
        return enemy;
    }

    [Fact]
    public void AnEnemyRiflemanInRangeEngagesAMarineAndWoundsIt()
    {
        mainFrame main = MissionCamera();
        Field(main);
        Platoon squad = Squad("Alpha", new Vector3(0f, 0f, 0f), 1);
        var marine = squad.marine1.GetComponent<Marine1>();
        EnemyMarine enemy = Rifleman(new Vector3(0f, 0f, 20f));
        Engine.Frame();
        Dump();
        float health = marine.Health;

        Engine.Frames(600);
        Dump();
        Assert.Equal(squad.marine1, enemy.myTarget);
        Assert.True(marine.Health < health);
    }

    // An enemy turret (myTurret, faction 2, tagged Red) on its base, its head turning the gun.
    static myTurret Turret(Vector3 at)
    {
        GameObject t = Make("Turret", "Red", typeof(AudioSource), typeof(BoxCollider), typeof(myTurret));
        t.transform.position = at;
        var turret = t.GetComponent<myTurret>();
        turret.faction = 2;
        turret.Head = Make("TurretHead");
        turret.Head.transform.parent = t.transform;
        turret.Head.transform.localPosition = new Vector3(0f, 2f, 0f);
        turret.MuzzleOrigin = Make("TurretMuzzle").transform;
        turret.MuzzleOrigin.parent = turret.Head.transform;
        turret.MuzzleOrigin.localPosition = new Vector3(0f, 0f, 1.5f);
        turret.muzzle1 = turret.MuzzleOrigin.gameObject;
        (turret.turret, turret.@base) = (Make("TurretGun", "Untagged", typeof(Renderer)), Make("TurretBase", "Untagged", typeof(Renderer)));
        turret.minimap_Object = Make("TurretIcon");
        turret.iconPos = turret.Head.transform;
        turret.weapon_shot = Prefab("TurretTracer", typeof(weaponShot));
        turret.weapon_shot.GetComponent<weaponShot>().particle_hit = turret.weapon_shot.GetComponent<weaponShot>().particle_dirt = Prefab("TurretImpact");
        turret.muzzleParticles = Prefab("TurretFlash");
        turret.weapons_sound = new AudioClip("cannon", 0.5f);
        return turret;
    }

    [Fact]
    public void AnEnemyTurretTurnsToAMarineInRangeAndFiresAtIt()
    {
        mainFrame main = MissionCamera();
        Field(main);
        Platoon squad = Squad("Alpha", new Vector3(20f, 0f, 0f), 1);
        var marine = squad.marine1.GetComponent<Marine1>();
        myTurret turret = Turret(Vector3.zero);
        Engine.Frame();
        Dump();
        float health = marine.Health;

        Engine.Frames(600);
        Dump();
        Assert.True(Vector3.Angle(turret.Head.transform.forward, squad.marine1.transform.position - turret.Head.transform.position) < 10f);
        Assert.True(marine.Health < health);
    }

    [Fact]
    public void ATimedDestroyRemovesItsObjectAfterItsTime()
    {
        GameObject smoke = Make("Smoke", "Untagged", typeof(MGE_destroyThisTimed));
        smoke.GetComponent<MGE_destroyThisTimed>().destroyTime = 2f;
        Engine.Frames(30);          // 1 s
        Assert.True(smoke);
        Engine.Frames(35);
        Assert.False(smoke);
    }

    [Fact]
    public void AMissileFliesItsCurveToTheTargetAndBlowsUpThere()
    {
        var target = new Vector3(10f, 0f, 10f);
        GameObject missile = Make("Missile", "Untagged", typeof(missile_curve));
        var curve = missile.GetComponent<missile_curve>();
        (curve.explode, curve.ExplosionSound) = (Prefab("Explosion"), Prefab("Boom"));
        curve.Target(target);
        Engine.Frames(15);
        Dump();
        Vector3 halfway = missile.transform.position;
        Assert.True(halfway != Vector3.zero && Vector3.Distance(halfway, target) > 1f);
        Engine.Frames(20);
        Dump();
        Assert.True(Vector3.Distance(target, missile.transform.position) < 0.01f);
        Assert.NotNull(GameObject.Find("Explosion(Clone)"));
        Engine.Frames(70);
        Assert.False(missile);
    }
}
