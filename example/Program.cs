// The host: does what Unity does for the game's start (boot scene, then the main menu) and no
// more. Usage: dotnet run --project example -- [CONTROL ...] ; each CONTROL is clicked in turn
// (see Menu.cs for the names; NAME=VALUE moves a slider or picks a dropdown entry; press=KEY
// presses a key).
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

        // 1. The boot scene: InitGame with its logo movie, until it asks for "logo0".
        Console.WriteLine("== boot");
        var boot = new GameObject("InitGame");
        boot.AddComponent<AudioSource>();
        var init = boot.AddComponent<InitGame>();
        init.logomovie = new MovieTexture(4f) { name = "logomovie", audioClip = new AudioClip("logomovie", 4f) };
        init.blackTexture = new Texture2D(4, 4) { name = "black" };
        for (int i = 0; i < 1000 && Application.levelRequested != "logo0"; i++) Engine.Frame();
        Engine.UnloadScene();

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
}
