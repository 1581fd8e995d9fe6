using UnityEngine;
using Xunit;
using Xunit.Abstractions;

// Issue 17: the selected unit's panel in the mission HUD, its stats and its orders' buttons.
public class HudPanelTests : MissionScene
{
    public HudPanelTests(ITestOutputHelper output) : base(output) { }

    // The centre of a button slot of the unit panel's row, in IMGUI (top-left) coordinates.
    internal static Vector2 Slot(int slot) { return new Vector2(Screen.width - 525 + 70 * slot + 34, Screen.height - 250 + 34); }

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
        Input.mousePosition = Camera.main.WorldToScreenPoint(squad.marine1.transform.position);
        Input.Press(KeyCode.Mouse0);
        Engine.Frame();
        Input.Release(KeyCode.Mouse0);
        Engine.Frame();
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
}
