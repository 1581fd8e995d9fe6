using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty world, fresh preferences and its own save folder.
public abstract class GameTest : IDisposable
{
    protected GameTest()
    {
        Engine.Reset();
        Engine.echo = false;
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        PlayerPrefs.file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
        Resources.Clear();
        Resources.folder = Path.Combine(RepoRoot(), "002_part", "Resources");
    }

    static string RepoRoot([CallerFilePath] string here = "") { return Path.GetDirectoryName(Path.GetDirectoryName(here)); }

    public void Dispose()
    {
        Engine.Reset();
        if (Directory.Exists(Application.persistentDataPath)) Directory.Delete(Application.persistentDataPath, true);
    }

    // A new object with the given tag and scripts, as a scene would hold it.
    protected static GameObject Make(string name, string tag = "Untagged", params Type[] scripts)
    {
        var go = new GameObject(name) { tag = tag };
        foreach (Type t in scripts) go.AddComponent(t);
        return go;
    }
}
