/*
 * Collects every message name that the game sources pass as a string literal to SendMessage,
 * BroadcastMessage or SendOrder, and fails, listing them, if any name matches no method on a
 * MonoBehaviour type in the game or engine assemblies.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// No message name sent by a built file (the unit panel's orders too) lacks a receiver in the project or a stand-in.
public class MessageReceiversTests : GameTest
{
    [Fact]
    public void EveryMessageSentByTheBuiltFilesHasAReceiver()
    {
        // The root is the parent of this file's folder and holds both source folders.
        string root = Path.GetDirectoryName(TestsFolder());
        string[] leftOut = { "skirmish_Campaign.BooPumpRoutines.cs", "skirmish_Campaign.BooDefendWaves.cs" };   // as in Game.csproj
        // Only literal names are captured; a name built at runtime is not checked.
        var sent = new[] { "001_part/src", "002_part/src" }
            .SelectMany(d => Directory.GetFiles(Path.Combine(root, d), "*.cs"))
            .Where(f => !leftOut.Contains(Path.GetFileName(f)))
            .SelectMany(f => Regex.Matches(File.ReadAllText(f), @"\b(?:SendMessage|BroadcastMessage|SendOrder)\s*\(\s*""(\w+)""")
                .Select(m => m.Groups[1].Value))
            .ToHashSet();

        var received = new[] { typeof(mainFrame).Assembly, typeof(MonoBehaviour).Assembly }
            .SelectMany(a => a.GetTypes())
            .Where(t => typeof(MonoBehaviour).IsAssignableFrom(t))
            .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static))
            .Where(m => m.GetParameters().Length <= 1)
            .Select(m => m.Name)
            .ToHashSet();

        var missing = sent.Where(n => !received.Contains(n)).OrderBy(n => n).ToList();
        Assert.True(missing.Count == 0, "no receiver for: " + string.Join(", ", missing));
    }

    /// <summary>
    /// CallerFilePath fills in this source file's path when the call is compiled.
    /// </summary>
    static string TestsFolder([CallerFilePath] string here = "") => Path.GetDirectoryName(here);
}
