using System;
using System.IO;
using System.Reflection;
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

    // Every object the inspector links to a script, present: the GameObject, Transform,
    // Animation, Light and effect fields still empty get an object of their own.
    protected static void Linked(MonoBehaviour script)
    {
        foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (f.GetValue(script) != null) continue;
            if (f.FieldType == typeof(GameObject)) f.SetValue(script, Make(f.Name, "Untagged", typeof(Renderer)));
            else if (f.FieldType == typeof(MonoBehaviour)) f.SetValue(script, Make(f.Name, "Untagged", typeof(CameraEffect)).GetComponent<CameraEffect>());
            else if (f.FieldType == typeof(Animation) || f.FieldType == typeof(Light)) f.SetValue(script, Make(f.Name, "Untagged", f.FieldType).GetComponent(f.FieldType));
            else if (f.FieldType == typeof(Transform)) f.SetValue(script, Make(f.Name).transform);
            else if (f.FieldType == typeof(Renderer)) f.SetValue(script, Make(f.Name, "Untagged", typeof(Renderer)).renderer);
        }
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

    // The options window's resolution part: the GUI root with the dropdown and TEST_UsingControlData,
    // the options window with the apply button, and the hidden confirmation window (countdown,
    // its text, keep and revert), wired as the menu scene wires them.
    protected static (TEST_UsingControlData, dfButton apply, dfButton keep, dfButton revert) Resolutions()
    {
        MenuCamera();
        var res = Make("UI Root", "Untagged", typeof(dfDropdown), typeof(TEST_UsingControlData)).GetComponent<TEST_UsingControlData>();
        GameObject options = Make("Options", "Untagged", typeof(dfPanel), typeof(window_visible));
        GameObject confirm = Make("KeepOrRevert", "Untagged", typeof(dfPanel), typeof(Change_Resolution));
        var countdown = confirm.GetComponent<Change_Resolution>();
        (countdown.aJanela, countdown.WindowC, countdown.oTextW) = (options, confirm, Make("RevertText", "Untagged", typeof(dfLabel), typeof(label_text)));
        (res.dropdown, res.aJanela, res.ScreenWindow, res.mainGui) = (res.GetComponent<dfDropdown>(), options, confirm, confirm);
        GameObject apply = Make("Apply", "Untagged", typeof(dfButton), typeof(Apply_ButtonEvents));
        GameObject keep = Make("Keep", "Untagged", typeof(dfButton), typeof(KeepChanges));
        GameObject revert = Make("Revert", "Untagged", typeof(dfButton), typeof(Revert));
        (apply.transform.parent, keep.transform.parent, revert.transform.parent) = (options.transform, confirm.transform, confirm.transform);
        apply.GetComponent<Apply_ButtonEvents>().MainUI = res.gameObject;
        (keep.GetComponent<KeepChanges>().aJanela, keep.GetComponent<KeepChanges>().ChangeRes_Window) = (options, confirm);
        (revert.GetComponent<Revert>().aJanela, revert.GetComponent<Revert>().ChangeRes_Window) = (options, confirm);
        confirm.SetActive(false);
        return (res, apply.GetComponent<dfButton>(), keep.GetComponent<dfButton>(), revert.GetComponent<dfButton>());
    }

    // A prefab or project asset: an object kept under an inactive holder, so the scene does not
    // see it; its copies (Instantiate) are live.
    // A click of a mouse button on a point of the world, as the player makes it.
    protected static void ClickAt(Vector3 world, KeyCode button)
    {
        Input.mousePosition = Camera.main.WorldToScreenPoint(world);
        Input.Press(button);
        Engine.Frame();
        Input.Release(button);
        Engine.Frame();
    }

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
