// Stand-in for Unity's textures, movies, fonts, text assets, Resources and the hardware
// cursor as the game's scripts call them. There are no asset files: the host makes textures and
// fonts itself (new Texture2D(w, h) { name = ... }, new Font(name)); Resources finds the text
// files of its folder (Resources.folder), which the host sets.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class Texture : Object
    {
        int w, h;
        protected Texture() { }
        protected Texture(int width, int height) { w = width; h = height; }
        public virtual int width { get { return w; } set { w = value; } }
        public virtual int height { get { return h; } set { h = value; } }
    }

    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height) : base(width, height) { }
    }

    // A movie plays in game time: after Play it is playing until Time.time has run its duration
    // (unless it loops). Pause keeps the place reached; Stop goes back to the start.
    public sealed class MovieTexture : Texture
    {
        float startedAt, elapsed;
        bool playing;

        public MovieTexture() { }
        public MovieTexture(float duration) { this.duration = duration; }

        readonly float duration = 3f;
        public bool loop;
        public AudioClip audioClip;

        public bool isPlaying
        {
            get
            {
                if (playing && !loop && Time.time - startedAt >= duration) { playing = false; elapsed = 0f; }
                return playing;
            }
        }
        public void Play()
        {
            if (isPlaying) return;
            startedAt = Time.time - elapsed;
            playing = true;
        }
        public void Pause()
        {
            if (!isPlaying) return;
            elapsed = Time.time - startedAt;
            playing = false;
        }
        public void Stop() { playing = false; elapsed = 0f; }
    }

    public sealed class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
    }

    public class TextAsset : Object
    {
        readonly string content;
        public TextAsset() : this("") { }
        public TextAsset(string text) { content = text ?? ""; }
        public string text { get { return content; } }
        public override string ToString() { return text; }
    }

    // Loads what the host made findable: assets added with Add, else a text file
    // <folder>/<path>.txt (or .bytes, .json, .xml, .csv, or no extension) as a TextAsset. Nothing
    // else is found: Load returns null, as the engine does for a missing asset.
    public static class Resources
    {
        static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);
        public static string folder;

        public static void Clear() { assets.Clear(); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (assets.TryGetValue(path, out Object found) && found && systemTypeInstance.IsInstanceOfType(found)) return found;
            if (folder != null && systemTypeInstance.IsAssignableFrom(typeof(TextAsset)))
                foreach (string ext in new[] { ".txt", ".bytes", ".json", ".xml", ".csv", "" })
                {
                    string file = Path.Combine(folder, path + ext);
                    if (!File.Exists(file)) continue;
                    var asset = new TextAsset(File.ReadAllText(file)) { name = Path.GetFileName(path) };
                    assets[path] = asset;
                    return asset;
                }
            return null;
        }

        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
    }

    public enum CursorMode { Auto = 0, ForceSoftware = 1 }

    // The hardware cursor: nothing is drawn, so what is set is not kept.
    public static class Cursor
    {
        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode) { }
    }
}

namespace UnityEngine
{
    // Render targets and blits: the image effects hand frames on through them; nothing is drawn.
    public sealed class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) : base(width, height) { }
    }
    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
    }
}
