/*
 * Builds mission-scene pieces from the GameTest helpers, then drives the world frame by frame with
 * Engine.Frame and simulated Input, asserting on selection, destinations, positions, health, tags,
 * counters and time scale. MissionCamera makes the mainFrame hub that most tests need first. Field
 * adds the ground and aims the camera, Squad and Rifleman add soldiers built by Soldier, Muzzle
 * and Gun, and Turret and Body add turrets and thrown or fired bodies. A test builds everything,
 * runs one frame so the scripts start, and only then sends input. Prefabs sit under the inactive
 * holder, so live copies are looked up by their "(Clone)" names.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// In-mission HUD and pause, orders, unit and enemy AI, effects.
public class MissionTests : GameTest
{
    // The mission scene's MainCamera object as the scene holds it: mainFrame with its music source,
    // the voice channel, the voices, the image effects, the free camera (off until N), the minimap,
    // the pause windows and the combat markers, over the campaign's Platoon_Load object.
    static mainFrame MissionCamera()
    {
        // Created before the camera and tagged Platoon_Load, so the object is already in the world
        // when the first frame runs.
        Make("Platoon_Load", "Platoon_Load", typeof(Dropship_Cargo), typeof(SquadsOnCruiser));
        // The camera, music source, effect, CameraMove and mainFrame share one object. Tests read
        // main.audio and main.GetComponent<CameraMove>() from it, so these components must stay
        // together.
        GameObject hub = Make("Main Camera", "MainCamera", typeof(Camera), typeof(AudioSource), typeof(CameraEffect), typeof(CameraMove), typeof(mainFrame));
        var main = hub.GetComponent<mainFrame>();
        main.mycamera = hub.transform;
        main.voiceAudio = Make("Voices", "Untagged", typeof(AudioSource), typeof(audio));
        main.AudioVoices = Make("AudioOrders", "Untagged", typeof(AudioSource), typeof(AudioOrders)).GetComponent<AudioOrders>();
        // A single CameraEffect fills all three effect fields, so the pause test's check on
        // grayEffect.enabled reads the same component as fxaa_mono and blurWindow.
        main.fxaa_mono = main.blurWindow = main.grayEffect = hub.GetComponent<CameraEffect>();
        main.debugCamera = hub.GetComponent<CameraMove>();
        // The free camera starts switched off. takeInput is a separate flag that the pause tests
        // expect to go false while paused and true again on resume.
        main.debugCamera.enabled = false;
        main.MapSystem = Make("MiniMap");
        main.GUI_WINDOWS = Make("PauseMenu");
        main.window1 = Make("MainWindow");
        // Both windows hang under GUI_WINDOWS, so hiding the root hides the whole pause menu. The
        // options test expects window1 to come back and window2 to be hidden after Escape.
        main.window1.transform.parent = main.GUI_WINDOWS.transform;
        main.window2 = Make("OptionsWindow");
        main.window2.transform.parent = main.GUI_WINDOWS.transform;
        main.window2.SetActive(false);
        // The pause menu starts hidden; the tests expect Escape to show it.
        main.GUI_WINDOWS.SetActive(false);
        (main.mapCombat1, main.mapCombat2, main.mapCombat3, main.mapCombat4) = (Make("Combat1"), Make("Combat2"), Make("Combat3"), Make("Combat4"));
        // All four combat markers start hidden.
        foreach (GameObject m in new[] { main.mapCombat1, main.mapCombat2, main.mapCombat3, main.mapCombat4 }) m.SetActive(false);
        // Made with Prefab, so the dropship sits under the inactive holder and is not a live scene
        // object.
        main.DropshipType = Prefab("Dropship", typeof(Dropship_Cargo), typeof(SquadsOnCruiser));
        // Both flags are set for every mission test, including the HUD-click and key tests.
        main.UpdateInput = main.RenderGUI = true;
        return main;
    }

    // Looks at the ground from above and behind, as the mission camera does; the ground is a
    // collider the mouse ray hits.
    static void Field(mainFrame main)
    {
        // From height 30 and 30 units back on z, a 45-degree downward pitch aims the view line at
        // y = 0, z = 0, the world origin where most tests place their units.
        main.transform.position = new Vector3(0f, 30f, -30f);
        main.transform.rotation = Quaternion.Euler(45f, 0f, 0f);
        GameObject ground = Make("Terrain", "Untagged", typeof(BoxCollider));
        // With scale 1 on y and its centre at -0.5, the box's top face is y = 0, where soldiers
        // stand and click rays land. The scale of 400 spans -200 to 200 on x and z.
        ground.transform.position = new Vector3(0f, -0.5f, 0f);
        ground.transform.localScale = new Vector3(400f, 1f, 400f);
    }

    // A soldier's body: voice, animation, a man-high collider, its agent and its script.
    static GameObject Soldier(string name, string tag, System.Type script)
    {
        // The collider set on the next line has centre 0.9 and height 1.8, so it spans y = 0 to
        // 1.8. A ray aimed at a soldier's feet, or 1 unit up as in the attack tests, hits him.
        GameObject m = Make(name, tag, typeof(AudioSource), typeof(Animation), typeof(BoxCollider), typeof(NavMeshAgent), script);
        (m.GetComponent<BoxCollider>().center, m.GetComponent<BoxCollider>().size) = (new Vector3(0f, 0.9f, 0f), new Vector3(0.6f, 1.8f, 0.6f));
        return m;
    }

    /// <summary>
    /// Adds a child point from which shots leave the soldier.
    /// </summary>
    static Transform Muzzle(GameObject soldier)
    {
        Transform muzzle = Make(soldier.name + "_Muzzle").transform;
        // Parenting comes before localPosition, so the offset (1.5 up, 0.5 forward) is measured
        // from the soldier and turns with him.
        muzzle.parent = soldier.transform;
        muzzle.localPosition = new Vector3(0f, 1.5f, 0.5f);
        return muzzle;
    }

    // A rifle's tracer (with its hit and dirt puffs) and muzzle flash prefabs, and its sound.
    static (GameObject, GameObject, AudioClip) Gun()
    {
        // Each call makes fresh Tracer, Impact and Flash prefabs, so each marine or rifleman gets
        // his own set; Prefab reuses the existing "Prefabs" holder.
        GameObject tracer = Prefab("Tracer", typeof(weaponShot));
        // The hit puff and the dirt puff are the same Impact prefab.
        tracer.GetComponent<weaponShot>().particle_hit = tracer.GetComponent<weaponShot>().particle_dirt = Prefab("Impact");
        return (tracer, Prefab("Flash"), new AudioClip("rifle", 0.3f));
    }

    // A squad as levelSetup drops it: the platoon (tagged Player_Platoon) and its marines (tagged
    // Blue, with their agent, voice, animation and a body collider) that know their platoon.
    static Platoon Squad(string name, Vector3 at, int marines)
    {
        // Tagged Player_Platoon; its marines are tagged Blue below.
        var platoon = Make(name, "Player_Platoon", typeof(Platoon)).GetComponent<Platoon>();
        platoon.transform.position = at;
        platoon.revealer = Make(name + "_Revealer");
        // Marines are stored into the fields marine1, marine2 and so on by name. GetField returns
        // null for a name Platoon lacks, and SetValue on that null throws, so the count cannot
        // exceed Platoon's marineN fields.
        for (int i = 1; i <= marines; i++)
        {
            GameObject m = Soldier(name + "_Marine" + i, "Blue", typeof(Marine1));
            m.layer = 17;
            // Marines are spaced 2 units apart along x. With at = (-10, 0, 0) and 3 marines they
            // stand at x = -10, -8 and -6.
            m.transform.position = at + new Vector3(2f * (i - 1), 0f, 0f);
            var marine = m.GetComponent<Marine1>();
            // The marine points to his platoon here, and the platoon points back through its
            // marineN field a few lines below.
            marine.MyPlatoon = platoon.gameObject;
            marine.myAgent = m.GetComponent<NavMeshAgent>();
            marine.long_range_pre = Make(name + "_Range" + i, "Untagged", typeof(Projector));
            marine.weapon_shoot_position = Muzzle(m);
            (marine.weapon_shot, marine.muzzleParticle, marine.weapons_sound) = Gun();
            typeof(Platoon).GetField("marine" + i).SetValue(platoon, m);
        }
        // Six selection rings are made whatever the marine count.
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
        // mainFrame reaches the order system through this object.
        main.target_script = go;
        return orders;
    }

    [Fact]
    public void SelectingASquadAndOrderingAMoveSendsItsMarinesThere()
    {
        mainFrame main = MissionCamera();
        Field(main);
        mouseClickTarget orders = Orders(main);
        Platoon squad = Squad("Alpha", new Vector3(-10f, 0f, 0f), 3);
        // One frame lets every script start before any input arrives.
        Engine.Frame();

        // A left click on marine1's feet sends the ray into his collider.
        ClickAt(squad.marine1.transform.position, KeyCode.Mouse0);
        Assert.Equal(squad.marine1, orders.selectedMesh);
        Assert.True(squad.marine1.GetComponent<Marine1>().selected);

        var target = new Vector3(10f, 0f, 10f);
        ClickAt(target, KeyCode.Mouse1);
        NavMeshAgent[] agents = new[] { squad.marine1, squad.marine2, squad.marine3 }.Select(m => m.GetComponent<NavMeshAgent>()).ToArray();
        // Each destination only has to lie within 3 units of the point, so the marines' goals may
        // be spread around it.
        Assert.All(agents, a => Assert.True(Vector3.Distance(a.destination, target) < 3f));
        // At 30 frames per second (as the timed-destroy test counts), 300 frames give the squad
        // about 10 seconds to walk there.
        Engine.Frames(300);
        Assert.All(agents, a => Assert.True(Vector3.Distance(a.transform.position, target) < 3f));
    }

    [Fact]
    public void EscapeOpensThePauseMenuAndStopsTimeAndResumeGoesOn()
    {
        mainFrame main = MissionCamera();
        GameObject resume = Make("Resume", "Untagged", typeof(dfButton), typeof(resumeGame));
        // Parenting the button under window1 puts Resume inside the pause menu.
        resume.transform.parent = main.window1.transform;
        Engine.Frame();

        // Escape is held and not released. The menu has to open within these two frames.
        Input.Press(KeyCode.Escape);
        Engine.Frames(2);
        Assert.True(main.GUI_WINDOWS.activeSelf);
        Assert.False(main.MapSystem.activeSelf);
        Assert.True(Time.timeScale < 0.001f);
        Assert.False(main.GetComponent<CameraMove>().takeInput);

        // Click returning true means the button took the click; the checks after it expect the
        // pause effects undone.
        Assert.True(resume.GetComponent<dfButton>().Click());
        Assert.False(main.GUI_WINDOWS.activeSelf);
        Assert.True(main.MapSystem.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.True(main.GetComponent<CameraMove>().takeInput);
    }

    // An enemy squad (EPlatoon, tagged Enemy_Platoon) of one rifleman (EnemyMarine, tagged Red)
    // with its agent, voice, animation, body, muzzle, tracer and flash prefabs.
    static EnemyMarine Rifleman(Vector3 at)
    {
        // Each call makes its own EnemySquad, so two riflemen are two one-man squads.
        var squad = Make("EnemySquad", "Enemy_Platoon", typeof(EPlatoon)).GetComponent<EPlatoon>();
        squad.transform.position = at;
        squad.revealer = Make("EnemyIcon", "Untagged", typeof(Renderer), typeof(minimap_icon));
        GameObject m = Soldier("EnemyMarine", "Red", typeof(EnemyMarine));
        m.transform.position = at;
        var enemy = m.GetComponent<EnemyMarine>();
        enemy.MyPlatoon = squad.gameObject;
        enemy.myAgent = m.GetComponent<NavMeshAgent>();
        enemy.head = Make("EnemyHead", "Untagged", typeof(Renderer));
        // The head is a child, so it moves with the body.
        enemy.head.transform.parent = m.transform;
        enemy.weapon_shoot_position = Muzzle(m);
        (enemy.weapon_shot, enemy.muzzleParticle, enemy.weapons_sound) = Gun();
        // The rifleman fills the squad's first slot.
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
        // The rifleman stands 20 units straight ahead of the marine on z.
        EnemyMarine enemy = Rifleman(new Vector3(0f, 0f, 20f));
        Engine.Frame();
        float health = marine.Health;

        // Runs up to 300 frames but stops at the first drop in health, so the test does not depend
        // on the exact frame of the first hit.
        for (int i = 0; i < 300 && marine.Health == health; i++) Engine.Frame();
        Assert.Equal(squad.marine1, enemy.myTarget);
        Assert.True(marine.Health < health);
    }

    // Two shots land on a rifleman in one frame, the first killing him: the marine is credited one
    // kill.
    [Fact]
    public void ARiflemanKilledByTheFirstOfTwoShotsCountsAsOneKill()
    {
        mainFrame main = MissionCamera();
        Field(main);
        // At z = -60 the marine is 80 units from the rifleman, so the fight between them does not
        // play into the kill count.
        Platoon squad = Squad("Alpha", new Vector3(0f, 0f, -60f), 1);
        EnemyMarine enemy = Rifleman(new Vector3(0f, 0f, 20f));
        Engine.Frame();

        // Killer names marine1 as the shooter before any damage lands, so the kill has someone to
        // be credited to.
        enemy.SendMessage("Killer", squad.marine1);
        enemy.SendMessage("TakeDamage", 500f);
        // Both 500-point hits land in the same frame. The test expects the dead rifleman to be
        // counted once, not twice.
        enemy.SendMessage("TakeDamage", 500f);
        Engine.Frames(2);
        Assert.Equal("Red_Dead", enemy.tag);
        Assert.Equal(1, squad.numKills);
    }

    // An enemy turret (myTurret, faction 2, tagged Red) on its base, its head turning the gun.
    internal static myTurret Turret(Vector3 at)
    {
        GameObject t = Make("Turret", "Red", typeof(AudioSource), typeof(BoxCollider), typeof(myTurret));
        t.transform.position = at;
        var turret = t.GetComponent<myTurret>();
        turret.faction = 2;
        // The head sits 2 units above the base. The muzzle, parented to it below, sits 1.5 units
        // ahead of it, so aiming the head aims the shots.
        turret.Head = Make("TurretHead");
        turret.Head.transform.parent = t.transform;
        turret.Head.transform.localPosition = new Vector3(0f, 2f, 0f);
        turret.MuzzleOrigin = Make("TurretMuzzle").transform;
        turret.MuzzleOrigin.parent = turret.Head.transform;
        turret.MuzzleOrigin.localPosition = new Vector3(0f, 0f, 1.5f);
        // muzzle1 and MuzzleOrigin are the same object.
        turret.muzzle1 = turret.MuzzleOrigin.gameObject;
        (turret.turret, turret.@base) = (Make("TurretGun", "Untagged", typeof(Renderer)), Make("TurretBase", "Untagged", typeof(Renderer)));
        turret.minimap_Object = Make("TurretIcon", "Untagged", typeof(Renderer), typeof(minimap_icon));
        // The icon follows the head's transform.
        turret.iconPos = turret.Head.transform;
        turret.weapon_shot = Prefab("TurretTracer", typeof(weaponShot));
        // The turret's hit and dirt puffs share one prefab, as Gun does for rifles.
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
        // The marine stands 20 units from the turret along x.
        Platoon squad = Squad("Alpha", new Vector3(20f, 0f, 0f), 1);
        var marine = squad.marine1.GetComponent<Marine1>();
        myTurret turret = Turret(Vector3.zero);
        Engine.Frame();
        float health = marine.Health;

        // 600 frames are about 20 seconds.
        Engine.Frames(600);
        // The head's facing must be within 10 degrees of the line to the marine.
        Assert.True(Vector3.Angle(turret.Head.transform.forward, squad.marine1.transform.position - turret.Head.transform.position) < 10f);
        Assert.True(marine.Health < health);
    }

    [Fact]
    public void AnEnemyTurretKilledByTwoBlastsInOneFrameFallsOnceAndLeavesOneWreck()
    {
        mainFrame main = MissionCamera();
        myTurret turret = Turret(Vector3.zero);
        (turret.Mother, turret.VExplosion, turret.turretPhyx) = (turret.gameObject, Prefab("TurretBlast"), Prefab("TurretWreck", "Wreck"));
        Engine.Frame();
        // After one frame the turret is counted in mainFrame.AI_Turrets.
        Assert.Equal(1, main.AI_Turrets);

        // Health is set low so that both grenade calls kill it in the same frame.
        turret.Health = 20;
        turret.TakeDamage_Grenade_L(1f);     // two frag grenades go off by it in the same frame
        turret.TakeDamage_Grenade_L(1f);
        Engine.Frame();
        Assert.Single(GameObject.FindGameObjectsWithTag("Wreck"));
        // The count must fall to 0, not below, after two lethal hits.
        Assert.Equal(0, main.AI_Turrets);
    }

    // An enemy-held house (Houses) with everything its inspector links present; a blast of 400
    // or more always goes through its armour. Destroyed, it is left as neutral ruins, and a hit
    // on the ruins blows nothing up again.
    [Fact]
    public void AnEnemyHouseDestroyedBlowsUpOnceAndItsRuinsTakeHitsQuietly()
    {
        // The returned camera is unused; the call only builds the mission hub the house runs
        // beside.
        MissionCamera();
        var house = Make("House", "Untagged", typeof(BoxCollider), typeof(AudioSource), typeof(Houses)).GetComponent<Houses>();
        // Fills every still-empty GameObject, Transform, Animation, Light, Renderer and effect
        // field of the house with an object of its own.
        Linked(house);
        (house.faction, house.Mother, house.VExplosion) = (2, house.gameObject, Prefab("HouseBlast", "Blast"));
        Engine.Frame();

        house.TakeDamage(1000f);
        // Checked with no frame in between: the 1000-point hit changes tag and faction at once.
        Assert.Equal(("Bunker_Neutral", 0), (house.tag, house.faction));
        // 400 points is enough to go through the armour, so this hit counts. It lands on the ruins
        // and must not bring a second blast.
        house.TakeDamage(400f);
        Engine.Frame();
        // The HouseBlast prefab is tagged Blast and sits under the inactive holder, so only one
        // live copy may exist.
        Assert.Single(GameObject.FindGameObjectsWithTag("Blast"));
    }

    // A player drone (DroneT) hovering with its gun: it fires at a hostile within 35 units that
    // nothing hides, though a wall stands behind it.
    [Fact]
    public void ADroneFiresAtAnEnemyInRangeWithAWallBehindIt()
    {
        MissionCamera();
        GameObject d = Make("Drone", "Untagged", typeof(AudioSource), typeof(DroneT));
        // From (0, 3, 0) the drone is about 20.2 units from the rifleman at (0, 0, 20), inside its
        // 35-unit reach.
        d.transform.position = new Vector3(0f, 3f, 0f);
        var drone = d.GetComponent<DroneT>();
        (drone.ShootingDrone, drone.weapon_shoot_position) = (1, d.transform);
        (drone.weapon_shot, _, drone.weapon_sound) = Gun();
        EnemyMarine enemy = Rifleman(new Vector3(0f, 0f, 20f));
        GameObject wall = Make("Wall", "Untagged", typeof(BoxCollider));
        (wall.transform.position, wall.transform.localScale) = (new Vector3(0f, 0f, 28f), new Vector3(6f, 8f, 1f));
        Engine.Frame();
        float health = enemy.Health;

        // 60 frames are about 2 seconds.
        Engine.Frames(60);
        Assert.True(enemy.Health < health);
    }

    // A thrown or fired body as its prefab holds it: its script, a small collider and a Rigidbody
    // of that mass.
    static GameObject Body(string name, System.Type script, float mass)
    {
        GameObject p = Prefab(name, typeof(SphereCollider), typeof(Rigidbody), script);
        // Shrinks the body to 0.2 units. The mass set next is the only thing that differs between
        // the grenade (0.1) and the shell (1).
        p.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
        p.GetComponent<Rigidbody>().mass = mass;
        return p;
    }

    [Fact]
    public void AFragGrenadeThrownAtAnEnemyGroupGoesOffAmongThemOutOfReachOfTheSquad()
    {
        mainFrame main = MissionCamera();
        Field(main);
        Orders(main);
        Platoon squad = Squad("Alpha", new Vector3(0f, 0f, -6f), 1);
        // Sent before the first frame, so the squad holds frag grenades from the start.
        squad.SendMessage("Frag_1", 1);                         // the squad's frag upgrade, as levelSetup gives it
        squad.grenadeTarget = Prefab("GrenadeMarker", typeof(ProjectorM));
        var marker = squad.grenadeTarget.GetComponent<ProjectorM>();
        (marker.projector_green, marker.projector_red) = (Make("Green"), Make("Red"));
        (marker.projector_green.transform.parent, marker.projector_red.transform.parent) = (squad.grenadeTarget.transform, squad.grenadeTarget.transform);
        squad.frag_grenade = Body("FragGrenade", typeof(Frag), 0.1f);
        squad.frag_grenade.GetComponent<Frag>().Explosao = Prefab("GrenadeBlast");
        // Two riflemen at x = -1 and 1 on z = 10 straddle the throw point (0, 0, 10).
        EnemyMarine[] group = { Rifleman(new Vector3(-1f, 0f, 10f)), Rifleman(new Vector3(1f, 0f, 10f)) };
        Engine.Frame();
        ClickAt(squad.marine1.transform.position, KeyCode.Mouse0);

        // The mouse is placed over the group before T is pressed and released. The right click
        // then lands on the same point.
        Input.mousePosition = Camera.main.WorldToScreenPoint(new Vector3(0f, 0f, 10f));
        Key(KeyCode.T);
        ClickAt(new Vector3(0f, 0f, 10f), KeyCode.Mouse1);
        // Waits up to 300 frames (about 10 seconds) for the first live blast.
        for (int i = 0; i < 300 && GameObject.Find("GrenadeBlast(Clone)") == null; i++) Engine.Frame();
        Vector3 blast = GameObject.Find("GrenadeBlast(Clone)").transform.position;
        Assert.True(Vector3.Distance(blast, new Vector3(0f, 0f, 10f)) < 3f);
        // The marine starts at z = -6, 16 units from the throw point; the blast must stay more
        // than 8 units from him.
        Assert.True(Vector3.Distance(blast, squad.marine1.transform.position) > 8f);
        Assert.All(group, e => Assert.True(e.Health < 100f));
    }

    [Fact]
    public void AMortarTurretsShellLandsByItsTargetAndBlowsUp()
    {
        mainFrame main = MissionCamera();
        Field(main);
        Platoon squad = Squad("Alpha", new Vector3(20f, 0f, 0f), 1);
        myTurret turret = Turret(Vector3.zero);
        (turret.Morteiro, turret.firePos, turret.MorteiroMuzzle) = (1, turret.MuzzleOrigin, Prefab("MortarFlash"));
        turret.weapon_shot = Body("Shell", typeof(bomb), 1f);
        turret.weapon_shot.GetComponent<bomb>().explode = Prefab("ShellBlast");
        Engine.Frame();

        // Waits up to 900 frames (about 30 seconds) for the shell to land.
        for (int i = 0; i < 900 && GameObject.Find("ShellBlast(Clone)") == null; i++) Engine.Frame();
        // The shell must land within 2 units of the marine at (20, 0, 0).
        Assert.True(Vector3.Distance(GameObject.Find("ShellBlast(Clone)").transform.position, squad.marine1.transform.position) < 2f);
    }

    [Fact]
    public void ATimedDestroyRemovesItsObjectAfterItsTime()
    {
        GameObject smoke = Make("Smoke", "Untagged", typeof(MGE_destroyThisTimed));
        // Two seconds at 30 frames per second is 60 frames.
        smoke.GetComponent<MGE_destroyThisTimed>().destroyTime = 2f;
        Engine.Frames(30);          // 1 s
        // Assert.True uses UnityEngine.Object's bool conversion, which turns false once the object
        // is destroyed.
        Assert.True(smoke);
        // 65 frames in all is about 2.17 seconds, past the 2-second mark.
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
        // 15 frames (half a second) in, the missile must have left the origin but still be more
        // than 1 unit short of the target.
        Engine.Frames(15);
        Vector3 halfway = missile.transform.position;
        Assert.True(halfway != Vector3.zero && Vector3.Distance(halfway, target) > 1f);
        Engine.Frames(20);
        // After 35 frames in all it must sit on the target, and its explosion copy must be live.
        Assert.True(Vector3.Distance(target, missile.transform.position) < 0.01f);
        Assert.NotNull(GameObject.Find("Explosion(Clone)"));
        // After 105 frames in all the missile itself must be gone.
        Engine.Frames(70);
        Assert.False(missile);
    }

    // ---- the rules and branches these jobs rest on ----

    static void Key(KeyCode key)
    {
        // Press and release get a frame each, so scripts see the key going down and coming up in
        // separate frames. This is ClickAt without moving the mouse.
        Input.Press(key);
        Engine.Frame();
        Input.Release(key);
        Engine.Frame();
    }

    [Fact]
    public void PauseKeySlowsAndGreysTheGameAndTheMenuResumesIntoThatSlowPause()
    {
        // Stored before the scene is built, so the P binding is already in the test's fresh
        // preferences when the first frame runs.
        PlayerPrefs.SetInt("PauseKey", (int)KeyCode.P);
        mainFrame main = MissionCamera();
        GameObject resume = Make("Resume", "Untagged", typeof(dfButton), typeof(resumeGame));
        resume.transform.parent = main.window1.transform;
        Engine.Frame();

        Key(KeyCode.P);
        // The pause key slows time to 0.01 rather than 0, drops the music pitch to 0.6 and turns
        // the grey effect on.
        Assert.Equal((0.01f, 0.6f, true), (Time.timeScale, main.audio.pitch, main.grayEffect.enabled));
        Key(KeyCode.Escape);
        Assert.True(Time.timeScale < 0.001f);
        resume.GetComponent<dfButton>().Click();
        // Resuming from the menu returns to the slow pause that was active before Escape, not to
        // full speed.
        Assert.Equal(0.01f, Time.timeScale);
        Key(KeyCode.P);
        // Pressing P again restores full speed, normal pitch and no grey effect.
        Assert.Equal((1f, 1f, false), (Time.timeScale, main.audio.pitch, main.grayEffect.enabled));
    }

    [Fact]
    public void EscapeInTheOptionsWindowGoesBackToTheMenuAndEscapeThereResumes()
    {
        mainFrame main = MissionCamera();
        Engine.Frame();
        Key(KeyCode.Escape);
        // The options window is opened directly, with the pause menu already up.
        main.ShowOptionsWindow();

        Key(KeyCode.Escape);
        // Escape from options returns to the main pause window, and the game stays paused.
        Assert.Equal((true, false, true), (main.window1.activeSelf, main.window2.activeSelf, main.GUI_WINDOWS.activeSelf));
        Assert.True(Time.timeScale < 0.001f);
        Key(KeyCode.Escape);
        Assert.False(main.GUI_WINDOWS.activeSelf);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void ClickingASquadsHudButtonSelectsIt()
    {
        mainFrame main = MissionCamera();
        Field(main);
        mouseClickTarget orders = Orders(main);
        Platoon squad = Squad("Alpha", new Vector3(-10f, 0f, 0f), 2);
        Engine.Frame();

        // The click point is measured from the bottom of the screen using main.startY, so it
        // follows wherever mainFrame places the HUD row.
        GUI.Click(10 + 65, Screen.height - 80 - main.startY + 25);
        Engine.Frame();
        Assert.Equal(squad.marine1, orders.selectedMesh);
        // The HUD click must also mark the whole platoon as selected, not only set selectedMesh.
        Assert.True(squad.UnitSelected);
    }

    [Fact]
    public void BoxSelectingTwoSquadsAndOrderingAMoveSpreadsThemAroundThePoint()
    {
        mainFrame main = MissionCamera();
        Field(main);
        mouseClickTarget orders = Orders(main);
        Platoon alpha = Squad("Alpha", new Vector3(-10f, 0f, 0f), 2);
        Platoon bravo = Squad("Bravo", new Vector3(-10f, 0f, -6f), 2);
        Platoon charlie = Squad("Charlie", new Vector3(15f, 0f, -6f), 2);
        Engine.Frame();

        // The drag runs from (-14, 0, 4) to (-4, 0, -10). That box holds Alpha's marines (x = -10
        // and -8, z = 0) and Bravo's (z = -6), while Charlie at x = 15 and 17 stays outside.
        Input.mousePosition = Camera.main.WorldToScreenPoint(new Vector3(-14f, 0f, 4f));
        Input.Press(KeyCode.Mouse0);
        Engine.Frame();
        Input.mousePosition = Camera.main.WorldToScreenPoint(new Vector3(-4f, 0f, -10f));
        // A frame with the button held and the mouse at the second corner lets the drag be seen
        // before release.
        Engine.Frame();
        Input.Release(KeyCode.Mouse0);
        Engine.Frame();
        Assert.Equal((true, true, false), (alpha.UnitSelected, bravo.UnitSelected, charlie.UnitSelected));
        Assert.Equal(1, main.multiple_selections);

        ClickAt(new Vector3(10f, 0f, 10f), KeyCode.Mouse1);
        Assert.True(Vector3.Distance(new Vector3(10f, 0f, 10f), alpha.marine1.GetComponent<NavMeshAgent>().destination) < 0.01f);
        // Alpha's first marine heads straight for the point, while Bravo's is set 3 units right
        // and 1 forward of it, at (13, 0, 11).
        Assert.True(Vector3.Distance(new Vector3(13f, 0f, 11f), bravo.marine1.GetComponent<NavMeshAgent>().destination) < 0.01f);
        // Charlie was not selected, so he has no path at all.
        Assert.False(charlie.marine1.GetComponent<NavMeshAgent>().hasPath);
    }

    [Fact]
    public void RightClickingOnTheHudPanelGivesNoOrder()
    {
        mainFrame main = MissionCamera();
        Field(main);
        mouseClickTarget orders = Orders(main);
        GameObject marine = Squad("Alpha", new Vector3(-10f, 0f, 0f), 1).marine1;
        Engine.Frame();
        orders.SelectThis(marine);
        NavMeshAgent agent = marine.GetComponent<NavMeshAgent>();

        // The point sits 100 pixels in from the right edge and 100 up from the bottom, the area
        // the test treats as the HUD panel.
        Input.mousePosition = new Vector3(Screen.width - 100, 100, 0);
        // The button is only pressed, and the one frame that follows must not give the agent a
        // path.
        Input.Press(KeyCode.Mouse1);
        Engine.Frame();
        Assert.False(agent.hasPath);
    }

    [Fact]
    public void RightClickingAnEnemyOrdersTheSquadToAttackIt()
    {
        mainFrame main = MissionCamera();
        Field(main);
        mouseClickTarget orders = Orders(main);
        // The squad starts far from the rifleman, about 60 units away, so it has to close in
        // before hits land.
        Platoon squad = Squad("Alpha", new Vector3(-30f, 0f, -20f), 2);
        EnemyMarine enemy = Rifleman(new Vector3(15f, 0f, 20f));
        Engine.Frame();
        orders.SelectThis(squad.marine1);

        // Aiming 1 unit above his feet puts the ray inside the rifleman's 0 to 1.8 collider, so
        // the click lands on him rather than the ground.
        ClickAt(enemy.transform.position + new Vector3(0f, 1f, 0f), KeyCode.Mouse1);
        Assert.Equal(1, orders.Attacking_GUI);
        float health = enemy.Health;
        // Waits up to 600 frames, stopping at the first hit.
        for (int i = 0; i < 600 && enemy.Health == health; i++) Engine.Frame();
        // Both marines, not only the selected one, must have the rifleman as their target.
        Assert.All(new[] { squad.marine1, squad.marine2 }, m => Assert.Equal(enemy.gameObject, m.GetComponent<Marine1>().myTarget));
        Assert.True(enemy.Health < health);
    }

    // Right after an attack order, a right click on open ground is a plain move.
    [Fact]
    public void ARightClickOnGroundRightAfterAnAttackOrderIsAPlainMove()
    {
        mainFrame main = MissionCamera();
        Field(main);
        mouseClickTarget orders = Orders(main);
        Platoon squad = Squad("Alpha", new Vector3(-30f, 0f, -20f), 1);
        EnemyMarine enemy = Rifleman(new Vector3(15f, 0f, 20f));
        Engine.Frame();
        orders.SelectThis(squad.marine1);

        ClickAt(enemy.transform.position + new Vector3(0f, 1f, 0f), KeyCode.Mouse1);
        Assert.Equal(1, squad.marine1.GetComponent<Marine1>().Attacking);
        ClickAt(new Vector3(-30f, 0f, 0f), KeyCode.Mouse1);
        // The ground click at (-30, 0, 0) must clear the attack flag set by the click on the
        // enemy.
        Assert.Equal(0, squad.marine1.GetComponent<Marine1>().Attacking);
    }

    [Fact]
    public void AnEnemyOutOfRangeOrBehindAWallDoesNotHitTheMarine()
    {
        mainFrame main = MissionCamera();
        Field(main);
        // This marine is about 67 units from the rifleman at (30, 0, 20).
        var far = Squad("Alpha", new Vector3(0f, 0f, -40f), 1).marine1.GetComponent<Marine1>();
        var hidden = Squad("Bravo", new Vector3(30f, 0f, 0f), 1).marine1.GetComponent<Marine1>();
        GameObject wall = Make("Wall", "Untagged", typeof(BoxCollider));
        (wall.transform.position, wall.transform.localScale) = (new Vector3(30f, 2f, 10f), new Vector3(6f, 4f, 1f));
        EnemyMarine enemy = Rifleman(new Vector3(30f, 0f, 20f));
        Engine.Frame();
        (float f, float h) = (far.Health, hidden.Health);

        Engine.Frames(300);
        // Over 300 frames neither marine may lose any health.
        Assert.Equal((f, h), (far.Health, hidden.Health));
    }

    [Fact]
    public void ATurretHidesBeyondSightAndDoesNotFireOutOfRangeBlockedOrShutDown()
    {
        mainFrame main = MissionCamera();
        Field(main);
        myTurret turret = Turret(Vector3.zero);
        // A yaw of 90 degrees turns the head toward +x, where the marine stands.
        turret.Head.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        var marine = Squad("Alpha", new Vector3(80f, 0f, 0f), 1).marine1.GetComponent<Marine1>();
        Engine.Frame();
        // Two frames with the marine 80 units away must leave the gun and its minimap icon hidden.
        Engine.Frame();
        Assert.False(turret.turret.renderer.enabled || turret.minimap_Object.renderer.enabled);

        // Moving the marine, not the turret, changes the distance; this line and the two below
        // step him 80 → 50 → 20 units away.
        marine.transform.position = new Vector3(50f, 0f, 0f);     // seen, out of range
        Engine.Frames(60);
        Assert.True(turret.turret.renderer.enabled && turret.minimap_Object.renderer.enabled);
        float health = marine.Health;

        marine.transform.position = new Vector3(20f, 0f, 0f);     // in range behind a wall
        GameObject wall = Make("Wall", "Untagged", typeof(BoxCollider));
        (wall.transform.position, wall.transform.localScale) = (new Vector3(10f, 2f, 0f), new Vector3(1f, 4f, 6f));
        Engine.Frames(150);
        // The wall is removed before the shutdown, so only ShutDownTurret keeps the turret from
        // firing in the last 150 frames.
        Object.DestroyImmediate(wall);
        turret.ShutDownTurret();                                  // EMP
        Engine.Frames(150);
        Assert.Equal(health, marine.Health);
        // No live tracer copy may exist at the end.
        Assert.Null(GameObject.Find("TurretTracer(Clone)"));
    }

    [Fact]
    public void APunchSwingsItsObjectOutAndBackAndAgain()
    {
        GameObject logo = Make("Logo", "Untagged", typeof(ExamplePunchJS));
        // Three frames in, the logo must already be turned.
        Engine.Frames(3);
        Assert.NotEqual(Quaternion.identity, logo.transform.rotation);
        Engine.Frames(27);
        // By 30 frames (about 1 second) it must face forward again, within 1 degree.
        Assert.True(Vector3.Angle(Vector3.forward, logo.transform.forward) < 1f);
        Engine.Frames(3);
        // Three frames later it must have swung away again, so the punch repeats.
        Assert.True(Vector3.Angle(Vector3.forward, logo.transform.forward) > 1f);
    }
}
