/*
 * Xunit tests that drive a mission scene frame by frame and read what the HUD drew. The first test
 * puts a one-marine squad inside a trigger fog volume and waits for the marine to be destroyed and
 * the contamination text to appear. Engineers builds a two-engineer platoon for the hack test,
 * which selects it, arms the hack from panel slot 6 and right-clicks two turrets in turn. The
 * first hack takes the turret, and after a recharge the second is refused.
 */
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

// The mission HUD's gas alert and the engineers' long-range hack.
public class HudAbilityTests : MissionScene
{
    public HudAbilityTests(ITestOutputHelper output) : base(output) { }

    [Fact]
    public void AMarineLostInTheGreenFogShowsTheContaminationAlert()
    {
        MissionCamera();
        Platoon squad = Squad("Alpha", Vector3.zero, 1);
        // The 20 by 20 trigger box is centred at the origin, so it encloses the squad placed
        // there. The Rigidbody lets Unity report trigger contacts.
        GameObject fog = Make("GreenFog", "Untagged", typeof(BoxCollider), typeof(Rigidbody), typeof(greenFog));
        (fog.GetComponent<BoxCollider>().isTrigger, fog.transform.localScale) = (true, new Vector3(20f, 4f, 20f));
        Engine.Frame();

        // Stops as soon as marine1 is destroyed, since a destroyed Unity object tests false, and
        // is capped at 300 frames so a failing run still ends.
        for (int i = 0; i < 300 && squad.marine1; i++) Engine.Frame();
        Dump();
        Assert.False(squad.marine1);
        Assert.Contains("One of our units was lost due to chemical contamination.", GUI.DrawnTexts);
    }

    // An engineer squad (Unit_Type 15) of two engineers, its turret hack bought in the hangar.
    internal static Platoon Engineers(Vector3 at)
    {
        var platoon = Make("Engineers", "Player_Platoon", typeof(Platoon)).GetComponent<Platoon>();
        (platoon.Unit_Type, platoon.elec_hacking, platoon.elec_hack_turret) = (15, 2, 1);
        platoon.transform.position = at;
        (platoon.revealer, platoon.regeneration_prefab, platoon.hacking_target) = (Make("Revealer"), Prefab("Regeneration"), Prefab("HackTarget", "hackingT"));
        platoon.hack_range = Make("HackRange");
        for (int i = 1; i <= 2; i++)
        {
            GameObject m = Soldier("Engineer" + i, "Blue", typeof(Engineer), at + new Vector3(2f * (i - 1), 0f, 0f));
            m.layer = 17;
            var engineer = m.GetComponent<Engineer>();
            (engineer.MyPlatoon, engineer.HackingEffect, engineer.MuzzleFire) = (platoon.gameObject, Make("HackBeam" + i), Make("MuzzleFire" + i));
            engineer.long_range_pre = Make("Range" + i, "Untagged", typeof(Projector));
            // Reflection fills the public fields marine1 and marine2 by name, so renaming those
            // fields breaks the helper.
            typeof(Platoon).GetField("marine" + i).SetValue(platoon, m);
        }
        // The same by-name lookup fills unit_selection1 to unit_selection6.
        for (int i = 1; i <= 6; i++)
            typeof(Platoon).GetField("unit_selection" + i).SetValue(platoon, Make("Ring" + i, "Untagged", typeof(Renderer)));
        return platoon;
    }

    /// <summary>
    /// Holding the key for one frame and releasing it in the next lets key-down and key-up land in
    /// separate frames.
    /// </summary>
    static void Press(KeyCode key)
    {
        Input.Press(key);
        Engine.Frame();
        Input.Release(key);
        Engine.Frame();
    }

    [Fact]
    public void EngineersStartedFromTheHudHackATurretAndFailOneAboveTheirSkill()
    {
        mainFrame main = MissionCamera();
        var orders = Make("Orders", "Untagged", typeof(mouseClickTarget)).GetComponent<mouseClickTarget>();
        (orders.marker, main.target_script) = (Make("Marker").transform, orders.gameObject);
        Platoon squad = Engineers(new Vector3(0f, 0f, -5f));     // the turrets within hacking range, beyond theirs
        myTurret easy = MissionTests.Turret(new Vector3(1f, 0f, 40f)), hard = MissionTests.Turret(new Vector3(-35f, 0f, 20f));
        (easy.minimap_ObjectBackup, hard.minimap_ObjectBackup, hard.skill_to_hack) = (Make("EasyIcon"), Make("HardIcon"), 3);
        Engine.Frame();
        ClickAt(squad.marine1.transform.position, KeyCode.Mouse0);
        Dump();

        Vector2 hack = HudPanelTests.Slot(6);       // the panel's hack button, after the orders and replacements
        GUI.Click(hack.x, hack.y);
        Engine.Frame();
        // Hacking_Now set to 1 shows the button armed the hack before a target is clicked.
        Assert.Equal(1, main.Hacking_Now);
        ClickAt(easy.transform.position, KeyCode.Mouse1);
        // Runs until the turret switches to faction 1, for at most 600 frames.
        for (int i = 0; i < 600 && easy.faction != 1; i++) Engine.Frame();
        Dump();
        Assert.Equal("Blue", easy.tag);
        Assert.Contains("Enemy turret control has been successfully hacked.", GUI.DrawnTexts);

        Engine.Frames(310, 1f);      // the hack recharges (about 300 s)
        GUI.Click(hack.x, hack.y);
        Engine.Frame();
        ClickAt(hard.transform.position, KeyCode.Mouse1);
        Engine.Frames(330);          // the hack takes 10 s
        Dump();
        // The squad's skill of 2 is below the turret's 3, so the turret keeps its Red tag.
        Assert.Equal("Red", hard.tag);
        Assert.Contains("Squad is not skilled enough to hack this turret.", GUI.DrawnTexts);
    }
}
