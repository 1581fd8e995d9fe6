using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

// The mission HUD's drop grid, its tooltips and the mech drop.
public class HudTests : MissionScene
{
    public HudTests(ITestOutputHelper output) : base(output) { }

    // The mission with the options stored (tooltips on as InitGame stores them, or off), the
    // player's landing zone, the orders and the squad drop ship, once the drop ship is ready: the
    // zone is clicked, which opens the drop grid.
    (mainFrame, SquadsOnCruiser) AtTheLandingZone(int language, int tips = 1)
    {
        PlayerPrefs.SetInt("Tips", tips);
        PlayerPrefs.SetInt("LANGUAGE", language);
        mainFrame main = MissionCamera();
        var zone = PlayerZone(main);
        Input.mousePosition = new Vector3(Screen.width / 2f, Screen.height / 2f, 0f);
        Engine.Frames(210, 1f);
        ClickAt(zone.transform.position, KeyCode.Mouse0);
        Dump();
        Assert.Equal(300, main.SelectionU);
        return (main, GameObject.FindWithTag("Platoon_Load").GetComponent<SquadsOnCruiser>());
    }

    // The first slot of the grid, in IMGUI (top-left) coordinates.
    static readonly Vector2 slot1 = new Vector2(Screen.width - 315 + 34, Screen.height - 196 + 34);

    [Theory]
    [InlineData(0, "SQUAD Leo", "HOUSE LEONIS")]
    [InlineData(1, "SECTION Leo", "SOLDAT LEONIS")]
    public void HoveringADropSlotDrawsThatSquadsTooltip(int language, string title, string faction)
    {
        (_, SquadsOnCruiser cruiser) = AtTheLandingZone(language);
        var squad = Make("Squad3", "SquadDeploy", typeof(tsquad)).GetComponent<tsquad>();
        (squad.Type, squad.usePrice, squad.Name) = (36, 150, "Leo");
        cruiser.Add_Squad(squad.gameObject);

        Input.mousePosition = new Vector3(slot1.x, Screen.height - slot1.y, 0f);
        Engine.Frame();
        Dump();
        Assert.Contains(title, GUI.DrawnTexts);
        Assert.Contains(faction, GUI.DrawnTexts);
        Input.mousePosition = new Vector3(Screen.width / 2f, Screen.height / 2f, 0f);
        Engine.Frame();
        Assert.DoesNotContain(title, GUI.DrawnTexts);
    }

    // A pilot on the cruiser and the mech he is assigned to (the mech carries his name).
    static (GameObject, tmech) Piloted(SquadsOnCruiser cruiser, string name, int photo)
    {
        var pilot = Make("Pilot_" + name, "SquadDeploy", typeof(tsquad)).GetComponent<tsquad>();
        (pilot.Type, pilot.Name, pilot.Pilot) = (23, name, 1);
        var mech = Make("Mech_" + name, "MechDeploy", typeof(tmech)).GetComponent<tmech>();
        (mech.Type, mech.Name, mech.pilot_id_index, mech.photoID_index, mech.usePrice) = (103, name, 0, photo, 300);
        cruiser.Add_Squad(pilot.gameObject);
        cruiser.Add_Squad(mech.gameObject);
        return (pilot.gameObject, mech);
    }

    // The mech drop ship: its Hydra preview (off until it lands) and the Hydra it brings down.
    static GameObject MechShip()
    {
        GameObject ship = Prefab("MechShip", typeof(myDropShipMech));
        var drop = ship.GetComponent<myDropShipMech>();
        drop.MechType3 = Make("HydraPreview");
        drop.MechType3.transform.parent = ship.transform;
        drop.MechType3.SetActive(false);
        GameObject hydra = drop.Insta_Mech3 = Prefab("Hydra", "Blue", typeof(AudioSource), typeof(Animation), typeof(NavMeshAgent), typeof(A_Mech));
        var mech = hydra.GetComponent<A_Mech>();
        (mech.myAgent, mech.legs, mech.revealer, mech.iconPos) = (hydra.GetComponent<NavMeshAgent>(), Make("HydraLegs", "Untagged", typeof(Renderer)), Make("HydraRevealer"), hydra.transform);
        (mech.legs.transform.parent, mech.revealer.transform.parent) = (hydra.transform, hydra.transform);
        return ship;
    }

    // Two mechs called one after the other, with the tooltips shown or turned off in the options.
    [Theory]
    [InlineData(1)]
    [InlineData(0)]
    public void MechsDroppedFromTheGridLandWithTheirPilotsAndLeaveTheRoster(int tips)
    {
        (mainFrame main, SquadsOnCruiser cruiser) = AtTheLandingZone(0, tips);
        main.Dropship_LandingMech = MechShip();
        var cargo = GameObject.FindWithTag("Platoon_Load").GetComponent<Dropship_Cargo>();

        (GameObject, tmech)[] crew = { Piloted(cruiser, "Vera", 205), Piloted(cruiser, "Ada", 207) };

        foreach ((GameObject pilot, tmech mech) in crew)   // each comes to slot 1 in turn
        {
            Input.mousePosition = new Vector3(slot1.x, Screen.height - slot1.y, 0f);
            Engine.Frame();
            Assert.Equal(tips == 1, GUI.DrawnTexts.Contains("Pilot " + mech.Name));
            GUI.Click(slot1.x, slot1.y);
            Engine.Frames(210, 1f);   // it lands, and the drop ship gets ready again
            Dump();
            Assert.Contains(Object.FindObjectsOfType(typeof(A_Mech)).Cast<A_Mech>(), m => (m.Unit_Name, m.unitPhoto) == (mech.Name, mech.photoID_index));
            Assert.DoesNotContain(pilot, cruiser.mySquad_inCruiser);
            Assert.Contains(pilot, cargo.mySquad_toDrop);
            Assert.Equal(1, mech.BOARDED);
        }
    }

    // The drop panel's class tabs (1 light, 2 medium, 3 heavy, 4 engineer squads,
    // 5 factions, 6 mechs) over the grid; tab n's centre in IMGUI (top-left) coordinates.
    static Vector2 Tab(int n) { return new Vector2(Screen.width - 361 + 46 * n + 23, Screen.height - 236 + 20); }

    // One of the campaign's own squads, of the given type, waiting on the cruiser.
    static tsquad OnCruiser(SquadsOnCruiser cruiser, int type, string name)
    {
        var squad = Make("Squad_" + name, "SquadDeploy", typeof(tsquad)).GetComponent<tsquad>();
        (squad.Type, squad.usePrice, squad.Name) = (type, 150, name);
        cruiser.Add_Squad(squad.gameObject);
        return squad;
    }

    [Fact]
    public void ALightSquadCalledFromItsTabIsPaidForLandsAndLeavesTheCruiser()
    {
        (mainFrame main, SquadsOnCruiser cruiser) = AtTheLandingZone(0);
        tsquad squad = OnCruiser(cruiser, 2, "Ash");   // type 2: six MP20s
        main.Dropship_Landing.GetComponent<myDropShip>().light_squad_mp20 = AsPrefab(Squad("MP20s", Vector3.zero, 1));
        int resources = main.pumpResources;

        GUI.Click(Tab(1).x, Tab(1).y);
        Engine.Frame();
        GUI.Click(slot1.x, slot1.y);
        Engine.Frame();
        Assert.Equal(resources - 150, main.pumpResources);
        Engine.Frames(12, 1f);   // the drop ship unloads at 10.3 s
        Dump();
        var landed = GameObject.Find("MP20s(Clone)").GetComponent<Platoon>();
        Assert.Equal((2, "Captain Ash"), (landed.SquadType, landed.Unit_Name));
        Assert.DoesNotContain(squad.gameObject, cruiser.mySquad_inCruiser);
    }

    [Fact]
    public void WithSixCombatUnitsOnTheFieldTheLightTabIsGreyedAndCallsNothing()
    {
        (mainFrame main, SquadsOnCruiser cruiser) = AtTheLandingZone(0);
        main.light_marine_inc_BW = new Texture2D(46, 40) { name = "light_marine_inc_BW" };
        tsquad squad = OnCruiser(cruiser, 1, "Ash");
        GUI.Click(Tab(1).x, Tab(1).y);   // chosen while it can still call
        Engine.Frame();
        for (int i = 1; i <= 6; i++) Squad("Platoon" + i, new Vector3(-20f, 0f, 4f * i), 1);
        int resources = main.pumpResources;

        Input.mousePosition = new Vector3(Tab(1).x, Screen.height - Tab(1).y, 0f);
        Engine.Frame();
        Dump();
        Assert.True(GUI.WasDrawn("light_marine_inc_BW"));
        Assert.Contains("Maximum is 6 combat units.", GUI.DrawnTexts);
        GUI.Click(slot1.x, slot1.y);
        Engine.Frame();
        Assert.Equal(resources, main.pumpResources);
        Assert.Contains(squad.gameObject, cruiser.mySquad_inCruiser);
    }

    [Fact]
    public void HoveringAMediumSquadsSlotDrawsItsCard()
    {
        (_, SquadsOnCruiser cruiser) = AtTheLandingZone(0);
        OnCruiser(cruiser, 1, "Ash");
        OnCruiser(cruiser, 9, "Bo");
        GUI.Click(Tab(2).x, Tab(2).y);
        Engine.Frame();

        Input.mousePosition = new Vector3(slot1.x, Screen.height - slot1.y, 0f);
        Engine.Frame();
        Dump();
        Assert.Contains("SQUAD Bo", GUI.DrawnTexts);
        Assert.Contains("Medium Squad", GUI.DrawnTexts);
    }

    // Hovering tagged ground shows its panel (Tactics_Info), and leaving it clears the panel.
    [Fact]
    public void HoveringCoverGroundDrawsItsPanel()
    {
        PlayerPrefs.SetInt("Tips", 1);
        mainFrame main = MissionCamera();
        main.target_script = Make("Orders", "Untagged", typeof(mouseClickTarget));
        GameObject cover = Make("Wall", "cover", typeof(BoxCollider));
        cover.transform.position = new Vector3(0f, 0.5f, 0f);
        Engine.Frame();
        Input.mousePosition = Camera.main.WorldToScreenPoint(cover.transform.position);
        Engine.Frame();
        Dump();
        Assert.Contains("COVER GROUND", GUI.DrawnTexts);
        Input.mousePosition = new Vector3(10f, 10f, 0f);
        Engine.Frame();
        Assert.DoesNotContain("COVER GROUND", GUI.DrawnTexts);
    }
}
