// The host: does what Unity does for the game's start (boot scenes, then the main menu) and no
// more. Usage: dotnet run --project example -- [CONTROL ...] ; each CONTROL is clicked in turn
// (see Menu.cs for the names; NAME=VALUE moves a slider or picks a dropdown entry; press=KEY
// presses a key; wait=SECONDS lets time pass).
// Preferences and saves go to $EXAMPLE_DATA, else to <temp>/example-game.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

static class Program
{
    static int Main(string[] args)
    {
        string data = Environment.GetEnvironmentVariable("EXAMPLE_DATA") ?? Path.Combine(Path.GetTempPath(), "example-game");
        Application.persistentDataPath = data;
        PlayerPrefs.file = Path.Combine(data, "PlayerPrefs.txt");
        Console.WriteLine("data folder: " + data);

        Engine.echo = true;
        PlayerPrefs.Written += (key, value) => Console.WriteLine("pref " + key + " = " + Convert.ToString(value, CultureInfo.InvariantCulture));
        Application.LevelRequested += name => Console.WriteLine("level asked: " + name);

        // 1. The boot scenes, each with its movie until it asks for the next level: InitGame
        // ("logo0"), then logo0 with camel ("cinematic"), then cinematic ("menu").
        Console.WriteLine("== boot");
        var init = Scene<InitGame>("InitGame");
        (init.logomovie, init.blackTexture) = (Movie("logomovie", 4f), Black());
        RunUntil("logo0");
        Console.WriteLine("== logo0");
        var logo = Scene<camel>("camel");
        (logo.logomovie, logo.blackTexture) = (Movie("camel", 4f), Black());
        RunUntil("cinematic");
        Console.WriteLine("== cinematic");
        var video = Scene<cinematic>("cinematic");
        (video.logomovie, video.blackTexture) = (Movie("cinematic", 8f), Black());
        RunUntil("menu");

        // 2. The main menu scene.
        Console.WriteLine("== menu");
        Menu.Build();
        Engine.Frames(5);
        Menu.Report();

        // 3. The clicks asked for on the command line.
        foreach (string arg in args)
        {
            Console.WriteLine("== click " + arg);
            Menu.Use(arg);
            Engine.Frames(5);
            Menu.Report();
            if (Application.levelRequested != null) { Console.WriteLine("the menu is left for " + Application.levelRequested); break; }
            if (Application.quitRequested) { Console.WriteLine("quit asked"); break; }
        }
        PlayerPrefs.Save();
        return 0;
    }

    // A boot scene's one object: its movie's audio source and the scene's script.
    static S Scene<S>(string name) where S : Component
    {
        var go = new GameObject(name);
        go.AddComponent<AudioSource>();
        return go.AddComponent<S>();
    }
    static MovieTexture Movie(string name, float seconds) { return new MovieTexture(seconds) { name = name, audioClip = new AudioClip(name, seconds) }; }
    static Texture2D Black() { return new Texture2D(4, 4) { name = "black" }; }

    // Runs frames until the scene asks for `level` (at most 1000), then unloads it, as a level load does.
    static void RunUntil(string level)
    {
        for (int i = 0; i < 1000 && Application.levelRequested != level; i++) Engine.Frame();
        Engine.UnloadScene();
    }
}
