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

    // Stands for the camera image effects (the menu's fly-by cameras, the hangar's effect slots).
    protected class CameraEffect : MonoBehaviour { }

    // The menu scene's MainCamera object: the music source and menuSounds, with its sound-effect
    // channel and the seven fly-by shots (animation, camera, image effect).
    protected static GameObject MenuCamera()
    {
        GameObject hub = Make("Main Camera", "MainCamera", typeof(AudioSource), typeof(menuSounds));
        var sounds = hub.GetComponent<menuSounds>();
        sounds.audio_sfx_Channel = Make("SFX", "Untagged", typeof(AudioSource), typeof(audio));
        sounds.mouse_click = new AudioClip("click", 0.1f);
        for (int i = 1; i <= 7; i++)
        {
            GameObject shot = Make("camera" + i, "Untagged", typeof(Animation), typeof(Camera), typeof(CameraEffect));
            typeof(menuSounds).GetField("camera" + i).SetValue(sounds, shot.GetComponent<Animation>());
            typeof(menuSounds).GetField("camera" + i + "V").SetValue(sounds, shot);
            typeof(menuSounds).GetField("camera" + i + "d").SetValue(sounds, shot.GetComponent<CameraEffect>());
        }
        return hub;
    }

    // A prefab or project asset: an object kept under an inactive holder, so the scene does not
    // see it; its copies (Instantiate) are live.
    protected static GameObject Prefab(string name, params Type[] scripts) { return Prefab(name, "Untagged", scripts); }
    protected static GameObject Prefab(string name, string tag, params Type[] scripts)
    {
        GameObject holder = GameObject.Find("Prefabs") ?? Make("Prefabs");
        holder.SetActive(false);
        GameObject p = Make(name, tag, scripts);
        p.transform.parent = holder.transform;
        return p;
    }
}
