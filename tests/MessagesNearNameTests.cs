using System.Linq;
using ManagedSteam;
using UnityEngine;
using Xunit;

// Every message the code sends reaches a receiver, also where the call names a near name of it.
public class MessagesNearNameTests : GameTest
{
    [Fact]
    public void HundredthSquadKillUnlocksWarMasterThroughTheEndScreen()
    {
        SteamStats steam = Steamworks.Initialize(480).Stats;
        try
        {
            Make("Platoon_Load", "Platoon_Load", typeof(Dropship_Cargo));
            // Mission scene: the MainCamera carries the HUD (mainFrame) and the end screen.
            GameObject hud = Make("Main Camera", "MainCamera", typeof(mainFrame), typeof(endGame));
            hud.GetComponent<endGame>().steamStats = Make("Steam", "Untagged", typeof(Stats)).GetComponent<Stats>();
            GameObject squad = Make("Squad", "Blue", typeof(Platoon));
            squad.GetComponent<Platoon>().numKills = 99;
            GameObject soldier = Make("Marine", "Blue", typeof(Marine1));
            var marine = soldier.GetComponent<Marine1>();
            marine.opelotao = squad.GetComponent<Platoon>();
            marine.main_gui = hud.GetComponent<mainFrame>();

            soldier.SendMessage("OneKill");        // as a dying enemy tells its killer

            Assert.Equal(100, squad.GetComponent<Platoon>().numKills);
            Assert.Equal(new[] { "War_Master" }, steam.Stored);
            Assert.DoesNotContain(Engine.log, l => l.Contains("has no receiver"));
        }
        finally { Steamworks.Shutdown(); }
    }
}
