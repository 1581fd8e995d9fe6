using UnityEngine;
using Xunit;
using Xunit.Abstractions;

// The selected unit's panel in the mission HUD, its stats and its orders' buttons.
public class HudPanelTests : MissionScene
{
    public HudPanelTests(ITestOutputHelper output) : base(output) { }

    // The centre of a button slot of the unit panel, in IMGUI (top-left) coordinates: slots 0 to 6
    // in its row, 7 to 12 under it in columns of two.
    internal static Vector2 Slot(int slot)
    {
        if (slot < 7) return new Vector2(Screen.width - 525 + 70 * slot + 34, Screen.height - 250 + 34);
        return new Vector2(Screen.width - 525 + 70 * ((slot - 7) / 2) + 34, Screen.height - 171 + 79 * ((slot - 7) % 2) + 34);
    }

    // The mission with the tooltips on (as InitGame stores them), the orders and a squad selected
    // by a click on its first marine.
    (mainFrame, Platoon) Selected(int marines)
    {
        PlayerPrefs.SetInt("Tips", 1);
        mainFrame main = MissionCamera();
        var orders = Make("Orders", "Untagged", typeof(mouseClickTarget)).GetComponent<mouseClickTarget>();
        (orders.marker, main.target_script) = (Make("Marker").transform, orders.gameObject);
        Platoon squad = Squad("Alpha", Vector3.zero, marines);
        Engine.Frame();
        ClickAt(squad.marine1.transform.position, KeyCode.Mouse0);
        Dump();
        Assert.Equal(1, main.SelectionU);
        return (main, squad);
    }

    static void Click(int slot)
    {
        GUI.Click(Slot(slot).x, Slot(slot).y);
        Engine.Frame();
    }

    [Fact]
    public void TheCrouchButtonCrouchesTheSelectedSquadAsTheCKeyDoes()
    {
        (_, Platoon squad) = Selected(2);
        Click(3);
        Assert.True(squad.crouchedPOS);
        Input.Press(KeyCode.C);
        Engine.Frame();
        Input.Release(KeyCode.C);
        Engine.Frame();
        Dump();
        Assert.False(squad.crouchedPOS);
    }

    // The squad flips its stance flag, then each marine takes it: crouched, a marine walks at the
    // crouched speed with the crouch bonus; standing again, at the standing speed without it.
    [Fact]
    public void TheSquadsMarinesTakeTheStanceTheCrouchButtonGivesIt()
    {
        (_, Platoon squad) = Selected(2);
        Click(3);
        Dump();
        var marine = squad.marine1.GetComponent<Marine1>();
        Assert.True(squad.crouchedPOS);
        Assert.True(marine.crouchedPOS);
        Assert.Equal(marine.crouchedSpeed, marine.myAgent.speed);
        Assert.Equal(10, marine.crouch_bonus);
        Click(3);
        Assert.False(squad.crouchedPOS);
        Assert.False(marine.crouchedPOS);
        Assert.Equal(marine.standingSpeed, marine.myAgent.speed);
        Assert.Equal(0, marine.crouch_bonus);
    }

    [Fact]
    public void HoveringAButtonOrAStatDrawsItsTooltip()
    {
        Selected(1);
        Input.mousePosition = new Vector3(Slot(3).x, Screen.height - Slot(3).y, 0f);
        Engine.Frame();
        Assert.Contains("CROUCH", GUI.DrawnTexts);
        Input.mousePosition = new Vector3(Screen.width - 201 + 14, 155 - 14, 0f);   // the health icon
        Engine.Frame();
        Dump();
        Assert.Contains("Health", GUI.DrawnTexts);
        Assert.DoesNotContain("CROUCH", GUI.DrawnTexts);
    }

    // A light squad (Unit_Type 1) of two riflemen loses one; its replacement costs 150 command
    // points, refused with fewer.
    [Fact]
    public void ASquadThatLostAMemberBuysItsReplacementFromThePanel()
    {
        (mainFrame main, Platoon squad) = Selected(2);
        GameObject recruit = Soldier("Recruit", "Blue", typeof(Marine1), Vector3.zero);
        recruit.GetComponent<Marine1>().long_range_pre = Make("RecruitRange", "Untagged", typeof(Projector));
        recruit.transform.parent = squad.regeneration_prefab.transform.parent;   // a prefab, as the other assets
        (squad.soldier1, squad.unit1) = (recruit, 2);
        for (int shot = 0; shot < 20 && squad.marine2; shot++)
        {
            squad.marine2.SendMessage("TakeDamage", 500f);
            Engine.Frame();
        }
        Engine.Frames(20);
        Dump();
        Assert.Equal(1, main.UnitCount);

        main.pumpResources = 100;
        Input.mousePosition = new Vector3(Slot(5).x, Screen.height - Slot(5).y, 0f);
        Engine.Frame();
        Assert.Contains("Not enough command points to request ", GUI.DrawnTexts);
        Click(5);
        Assert.False(squad.marine2);

        main.pumpResources = 400;
        Click(5);
        Engine.Frames(5);
        Dump();
        Assert.True(squad.marine2);
        Assert.Equal(250, main.pumpResources);
        Assert.Equal(2, main.UnitCount);
    }

    // A support squad that bought the barrier shield (spr_barrier_shield): its button, after the
    // orders and replacements, puts a shield on each marine.
    [Fact]
    public void ASquadWithTheBarrierShieldDeploysItFromItsButton()
    {
        (mainFrame main, Platoon squad) = Selected(2);
        (squad.Barrier_Shield, squad.Barrier_Shield_Inst) = (1, Prefab("BarrierShield"));
        Engine.Frame();
        Click(6);
        Engine.Frame();
        Dump();
        Assert.True(squad.Barrier_Shield_Active && main.AbilityActive);
        Assert.Equal(squad.marine2.transform.position, squad.myDeploy2.transform.position);
    }

    // Engineers that learned the plasma turret (elec_heavy_turret) open the constructions tab,
    // pick the plasma turret (C4) and right-click a turret spot: they build it, and it costs 800.
    [Fact]
    public void EngineersBuildAPlasmaTurretFromTheConstructionsTab()
    {
        mainFrame main = MissionCamera();
        var orders = Make("Orders", "Untagged", typeof(mouseClickTarget)).GetComponent<mouseClickTarget>();
        (orders.marker, main.target_script) = (Make("Marker").transform, orders.gameObject);
        Platoon squad = HudAbilityTests.Engineers(Vector3.zero);
        squad.elec_heavy_turret = 1;
        squad.singleTurret_place = Prefab("TurretGhost", "temp_build", typeof(buildingColors));
        myTurret plasma = MissionTests.Turret(new Vector3(0f, 0f, 50f));
        var help = plasma.gameObject.AddComponent<build_help_for_turrets>();
        (plasma.faction, help.Mother, help.tipo, help.under_construction, help.iconPos) = (1, plasma.gameObject, 1, true, plasma.transform);
        plasma.transform.parent = Prefab("PlasmaTurrets").transform;
        squad.singleTurret = plasma.gameObject;
        GameObject spot = Make("Spot", "turret_here", typeof(BoxCollider));
        (spot.transform.position, spot.transform.localScale) = (new Vector3(0f, 0f, 8f), new Vector3(4f, 0.2f, 4f));
        Engine.Frame();
        main.pumpResources = 1000;
        ClickAt(squad.marine1.transform.position, KeyCode.Mouse0);

        Click(7);                   // constructions, after the orders, replacements and hack
        Click(10);                  // C4: bunker, mines, plasma turret
        Input.mousePosition = Camera.main.WorldToScreenPoint(spot.transform.position);
        Engine.Frames(3);
        Assert.Equal(1, main.BUILDING);
        Input.Press(KeyCode.Mouse1);
        Engine.Frame();
        Input.Release(KeyCode.Mouse1);
        for (int i = 0; i < 600 && squad.building_singleTurret; i++) Engine.Frame();
        Engine.Frame();
        Dump();
        Assert.True(Vector3.Distance(GameObject.Find("Turret(Clone)").transform.position, spot.transform.position) < 0.5f);
        Assert.Equal(200, main.pumpResources);
    }

    // The squad's selection passes to a survivor when the marine it was selected by
    // falls, so a right click still moves the squad.
    [Fact]
    public void ASquadWhoseSelectedMarineFellStillTakesMoveOrders()
    {
        (_, Platoon squad) = Selected(3);
        GameObject first = squad.marine1;
        for (int shot = 0; shot < 20 && squad.marine1; shot++)
        {
            first.SendMessage("TakeDamage", 500f);
            Engine.Frame();
        }
        Engine.Frames(20);
        Vector3 to = new Vector3(0f, 0f, 12f);
        ClickAt(to, KeyCode.Mouse1);
        Engine.Frames(5);
        Dump();
        Assert.False(squad.marine1);
        Assert.True(Vector3.Distance(squad.marine2.GetComponent<NavMeshAgent>().destination, to) < 6f);
    }

    // A piloted mech selected after a squad with frag grenades: its panel has EXIT where
    // the squad's range button was, and no grenade button.
    [Fact]
    public void APilotedMechsPanelShowsItsExitAndNotTheLastSquadsGrenades()
    {
        (mainFrame main, Platoon squad) = Selected(1);
        (squad.HaFRAG, squad.frag_Grenades) = (1, 2);
        GameObject body = Make("Mech", "Blue", typeof(Animation), typeof(BoxCollider), typeof(NavMeshAgent), typeof(Mech));
        (body.transform.position, body.GetComponent<BoxCollider>().size) = (new Vector3(0f, 0f, 15f), new Vector3(3f, 4f, 3f));
        var mech = body.GetComponent<Mech>();
        (mech.myAgent, mech.iconPos, mech.Unit_Name) = (body.GetComponent<NavMeshAgent>(), body.transform, "Vera");
        mech.unit_selection1 = Make("MechRing", "Untagged", typeof(Renderer));
        Engine.Frame();
        Input.mousePosition = new Vector3(Slot(6).x, Screen.height - Slot(6).y, 0f);
        Engine.Frame();
        Assert.Contains("FRAG GRENADE", GUI.DrawnTexts);
        ClickAt(body.transform.position, KeyCode.Mouse0);
        Input.mousePosition = new Vector3(Slot(0).x, Screen.height - Slot(0).y, 0f);
        Engine.Frame();
        Dump();
        Assert.Same(body, main.SELECTED_UNIT);
        Assert.Contains("EXIT", GUI.DrawnTexts);
        Assert.DoesNotContain("FRAG GRENADE", GUI.DrawnTexts);
        Assert.DoesNotContain(main.health + "", GUI.DrawnTexts);
    }
}
