// Stand-in for Unity's immediate-mode GUI (GUI, GUIStyle, GUISkin, Event, EventType, ScaleMode) as
// the game's scripts call it: it draws nothing, but keeps a record of what each OnGUI pass drew
// (GUI.drawn) and answers its controls from the event the host gives through Event.current.
// The host helpers GUI.Press / GUI.Click / GUI.Key make those events.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum EventType
    {
        MouseDown = 0, MouseUp = 1, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8,
        Used = 12,
        [Obsolete("Use MouseDown instead.")] mouseDown = 0,
    }

    public enum ScaleMode { StretchToFill = 0, ScaleAndCrop = 1, ScaleToFit = 2 }

    // An input or GUI event. IMGUI positions are in screen pixels from the top-left corner
    // (Input.mousePosition counts from the bottom-left).
    public sealed partial class Event
    {
        static Event currentEvent;

        // Setting a new current event starts a GUI pass: a Layout event starts a new round of
        // OnGUI calls, so the record of what was drawn is cleared then.
        public static Event current
        {
            get { return currentEvent; }
            set
            {
                if (value != null && !ReferenceEquals(value, currentEvent)) GUI.BeginPass(value);
                currentEvent = value;
            }
        }

        public EventType type;
        public int button;
        public Vector2 mousePosition;
        public KeyCode keyCode;

        public bool isKey { get { return type == EventType.KeyDown || type == EventType.KeyUp; } }

        public override string ToString()
        {
            return isKey ? "Event:" + type + " Character:\\0 Modifiers:None KeyCode:" + keyCode
                : "Event:" + type + " " + mousePosition + " button:" + button;
        }
    }

    // A style of the skin. Only its name matters here; a string names a style of GUI.skin.
    public sealed class GUIStyle
    {
        public string name = "";
        static GUIStyle noStyle;

        public GUIStyle() { }
        internal GUIStyle(string name) { this.name = name; }

        public static GUIStyle none { get { return noStyle ?? (noStyle = new GUIStyle()); } }

        public static implicit operator GUIStyle(string str)
        {
            GUIStyle s = GUI.skin.Find(str);
            if (s != null) return s;
            Debug.LogWarning("Unable to find style '" + str + "' in skin '" + GUI.skin.name + "' " + (Event.current != null ? Event.current.type.ToString() : "Layout"));
            return none;
        }
        public override string ToString() { return "GUIStyle '" + name + "'"; }
    }

    // The skin: the font labels and buttons use, and the built-in styles.
    public sealed class GUISkin : Object
    {
        public Font font;
        readonly List<GUIStyle> styles = new List<GUIStyle> { new GUIStyle("box"), new GUIStyle("button"), new GUIStyle("label") };

        internal GUIStyle Find(string styleName)
        {
            return styles.FirstOrDefault(s => string.Equals(s.name, styleName, StringComparison.OrdinalIgnoreCase));
        }
        internal GUIStyle label { get { return Find("label"); } }
        internal GUIStyle button { get { return Find("button"); } }
    }

    // One thing drawn during a GUI pass, as the host sees it. rect is on the screen (scroll views
    // applied), top-left origin; text is the label or button text, image the texture.
    public sealed class GUIDraw
    {
        public string kind;          // "Label", "Button", "DrawTexture"
        public Rect rect;
        public string text;
        public Texture image;
        public string style;
        public Color color;
        public Font font;
        public int depth;
        public ScaleMode scaleMode;

        public override string ToString()
        {
            return kind + " " + rect + (text != null ? " \"" + text + "\"" : "") + (image != null ? " [" + image.name + "]" : "")
                + (style != null ? " style:" + style : "");
        }
    }

    public static class GUI
    {
        static GUISkin currentSkin, defaultSkin;

        // What the current (or last) OnGUI pass drew, in call order. Draws are recorded in every
        // pass but the Layout pass, so after a frame this is what its repaint (or input) pass drew.
        public static readonly List<GUIDraw> drawn = new List<GUIDraw>();

        public static Color color = Color.white;
        public static int depth;

        public static GUISkin skin
        {
            get { return currentSkin ?? (currentSkin = DefaultSkin); }
            set { currentSkin = value ?? DefaultSkin; }
        }
        static GUISkin DefaultSkin
        {
            get { return defaultSkin ?? (defaultSkin = new GUISkin { name = "GameSkin", font = new Font("Arial") }); }
        }

        // ---- drawing ----

        public static void Label(Rect position, string text) { Record("Label", position, text, null, skin.label); }

        public static void DrawTexture(Rect position, Texture image) { DrawTexture(position, image, ScaleMode.StretchToFill, true, 0f); }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { DrawTexture(position, image, scaleMode, true, 0f); }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { DrawTexture(position, image, scaleMode, alphaBlend, 0f); }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect)
        {
            GUIDraw d = Record("DrawTexture", position, null, image, null);
            if (d != null) d.scaleMode = scaleMode;
        }

        // ---- controls ----

        // A button answers the event of a click: true for the mouse-up inside it (once: the event
        // is then used). A mouse-down inside it is used too, as the engine's button takes it.
        public static bool Button(Rect position, string text) { return DoButton(position, text, null, skin.button); }
        public static bool Button(Rect position, string text, GUIStyle style) { return DoButton(position, text, null, style); }
        public static bool Button(Rect position, Texture image, GUIStyle style) { return DoButton(position, null, image, style); }

        static bool DoButton(Rect position, string text, Texture image, GUIStyle style)
        {
            Record("Button", position, text, image, style);
            Event e = Event.current;
            if ((e.type != EventType.MouseDown && e.type != EventType.MouseUp) || !Hit(position, e.mousePosition)) return false;
            bool clicked = e.type == EventType.MouseUp;
            // The button takes the event: later controls and scripts see it as Used.
            e.type = EventType.Used;
            return clicked;
        }

        // ---- scroll views ----

        sealed class Clip { public Rect screenRect; public Vector2 offset; }
        static readonly List<Clip> clips = new List<Clip>();

        // Content inside is drawn shifted by -scrollPosition from the view's corner and is hit only
        // inside the view. The position is kept within the content.
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
        {
            CheckOnGUI();
            scrollPosition.x = Math.Max(0f, Math.Min(scrollPosition.x, viewRect.width - position.width));
            scrollPosition.y = Math.Max(0f, Math.Min(scrollPosition.y, viewRect.height - position.height));
            Rect screen = ToScreen(position);
            clips.Add(new Clip { screenRect = screen, offset = new Vector2(screen.x - scrollPosition.x, screen.y - scrollPosition.y) });
            return scrollPosition;
        }
        public static void EndScrollView()
        {
            CheckOnGUI();
            if (clips.Count > 0) clips.RemoveAt(clips.Count - 1);
        }

        // ---- inner workings ----

        static void CheckOnGUI()
        {
            if (Event.current == null) throw new ArgumentException("You can only call GUI functions from inside OnGUI.");
        }

        static Rect ToScreen(Rect r)
        {
            if (clips.Count == 0) return r;
            Vector2 o = clips[clips.Count - 1].offset;
            return new Rect(r.x + o.x, r.y + o.y, r.width, r.height);
        }

        static bool Inside(Rect r, Vector2 p) { return p.x >= r.x && p.x < r.x + r.width && p.y >= r.y && p.y < r.y + r.height; }

        static bool Hit(Rect position, Vector2 mouse)
        {
            return Inside(ToScreen(position), mouse) && clips.All(c => Inside(c.screenRect, mouse));
        }

        static GUIDraw Record(string kind, Rect position, string text, Texture image, GUIStyle style)
        {
            CheckOnGUI();
            if (Event.current.type == EventType.Layout) return null;
            var d = new GUIDraw
            {
                kind = kind, rect = ToScreen(position), text = text, image = image, style = style != null ? style.name : null,
                color = color, font = skin.font, depth = depth
            };
            drawn.Add(d);
            return d;
        }

        // Called when a new event becomes current: a Layout event opens a new round of OnGUI.
        // Each pass starts outside any scroll view and with the default colour.
        internal static void BeginPass(Event e)
        {
            if (e.type == EventType.Layout) drawn.Clear();
            clips.Clear();
            color = Color.white;
        }

        // ---- host helpers ----

        // The texts drawn (labels and buttons) in the last pass.
        public static IEnumerable<string> DrawnTexts { get { return drawn.Where(d => d.text != null).Select(d => d.text); } }
        // Whether a label or button with exactly this text, or a texture of this name, was drawn.
        public static bool WasDrawn(string textOrTextureName)
        {
            return drawn.Any(d => d.text == textOrTextureName || (d.image != null && d.image.name == textOrTextureName));
        }

        // Makes the next GUI pass a mouse-down at (x, y) (IMGUI coordinates: from the top-left),
        // and mirrors it in Input (mouse position, button pressed and held).
        public static Event Press(float x, float y, int button = 0)
        {
            Input.Press(KeyCode.Mouse0 + button);
            return MouseEvent(EventType.MouseDown, x, y, button);
        }
        // Makes the next GUI pass a mouse-up at (x, y): a GUI.Button there returns true. Mirrored
        // in Input (mouse position, button released).
        public static Event Click(float x, float y, int button = 0)
        {
            Input.Release(KeyCode.Mouse0 + button);
            return MouseEvent(EventType.MouseUp, x, y, button);
        }
        // Clicks the centre of a rect (e.g. the rect of a drawn button).
        public static Event Click(Rect r, int button = 0) { return Click(r.x + r.width / 2f, r.y + r.height / 2f, button); }
        // Makes the next GUI pass a key event (key-down unless down is false), mirrored in Input.
        public static Event Key(KeyCode key, bool down = true)
        {
            if (down) Input.Press(key); else Input.Release(key);
            var e = new Event { type = down ? EventType.KeyDown : EventType.KeyUp, keyCode = key, mousePosition = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y) };
            Event.current = e;
            return e;
        }
        static Event MouseEvent(EventType type, float x, float y, int button)
        {
            Input.mousePosition = new Vector3(x, Screen.height - y, 0f);
            var e = new Event { type = type, button = button, mousePosition = new Vector2(x, y) };
            Event.current = e;
            return e;
        }

        // Back to the start-up state: default skin, white, depth 0, nothing drawn.
        public static void Reset()
        {
            drawn.Clear(); clips.Clear();
            color = Color.white; depth = 0;
            currentSkin = defaultSkin = null;
        }
    }
}
