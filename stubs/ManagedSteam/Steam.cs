// Stand-in for the ManagedSteam wrapper of Steamworks, as Stats.cs uses it: the achievement part
// only. Achievements are kept in memory; requests answer at once through the same callbacks
// (RequestCurrentStats -> UserStatsReceived, StoreStats -> UserStatsStored), carrying the app id as
// game id. Nothing unlocks by itself.
// Host side: Steamworks.Initialize(appId) makes the interface (until then SteamInterface is null,
// i.e. Steam not loaded), Steamworks.Shutdown() drops it; SteamStats.Result sets the result the
// callbacks report.
using System;
using System.Collections.Generic;

namespace ManagedSteam
{
    public static class SteamTypes
    {
        public enum Result { OK = 1, Fail = 2 }
    }

    public static class CallbackStructures
    {
        public struct UserStatsReceived
        {
            public ulong GameID;
            public SteamTypes.Result Result;
        }

        public struct UserStatsStored
        {
            public ulong GameID;
            public SteamTypes.Result Result;
        }
    }

    public interface IStats
    {
        event Action<CallbackStructures.UserStatsReceived> UserStatsReceived;
        event Action<CallbackStructures.UserStatsStored> UserStatsStored;
        bool RequestCurrentStats();
        bool GetAchievement(string name, out bool achieved);
        bool SetAchievement(string name);
        bool StoreStats();
    }

    public sealed class SteamStats : IStats
    {
        readonly uint appId;
        readonly HashSet<string> achieved = new HashSet<string>();
        readonly HashSet<string> stored = new HashSet<string>();

        internal SteamStats(uint appId) { this.appId = appId; }

        public event Action<CallbackStructures.UserStatsReceived> UserStatsReceived;
        public event Action<CallbackStructures.UserStatsStored> UserStatsStored;

        // Result the callbacks report (host side).
        public SteamTypes.Result Result { get; set; } = SteamTypes.Result.OK;
        // Achievements set so far, and those that StoreStats has saved (host side).
        public IEnumerable<string> Stored { get { return stored; } }

        public bool RequestCurrentStats()
        {
            UserStatsReceived?.Invoke(new CallbackStructures.UserStatsReceived { GameID = appId, Result = Result });
            return true;
        }

        public bool GetAchievement(string name, out bool isAchieved)
        {
            isAchieved = name != null && achieved.Contains(name);
            return name != null;
        }

        public bool SetAchievement(string name)
        {
            if (name == null) return false;
            achieved.Add(name);
            return true;
        }

        public bool StoreStats()
        {
            if (Result == SteamTypes.Result.OK) stored.UnionWith(achieved);
            UserStatsStored?.Invoke(new CallbackStructures.UserStatsStored { GameID = appId, Result = Result });
            return true;
        }
    }

    public sealed class Steam
    {
        internal Steam(uint appId) { AppID = appId; Stats = new SteamStats(appId); }
        public uint AppID { get; private set; }
        public SteamStats Stats { get; private set; }
    }

    public static class Steamworks
    {
        // null until the host initializes Steam.
        public static Steam SteamInterface { get; private set; }

        public static Steam Initialize(uint appId)
        {
            SteamInterface = new Steam(appId);
            return SteamInterface;
        }

        public static void Shutdown() { SteamInterface = null; }
    }
}
