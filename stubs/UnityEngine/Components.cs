// Stand-in for Unity 4's built-in components as the game's scripts call them: sound (AudioSource,
// AudioClip), legacy animation (Animation, AnimationState, PlayMode, AnimationCurve),
// rendering (Renderer, LineRenderer, Material, Shader, Light, LightShadows, Projector, Camera,
// RenderingPath, GL, Gizmos, QualitySettings, RenderSettings), particles (ParticleSystem,
// ParticleEmitter, Particle), GUIText, and the component shortcuts of Component and GameObject
// (audio, renderer, camera ...).
// Nothing is drawn or heard; each component keeps its state as the engine would over Time: a
// source plays until its clip's length has passed, an animation state runs its length at its
// speed, a camera projects for real from its transform, field of view and the Screen.
// Members marked "host" are not called by the game: the host sets scenes up or looks at them
// through them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    // ---------------------------------------------------------------- component shortcuts

    public partial class Component
    {
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Light light { get { return GetComponent<Light>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }
    }

    public sealed partial class GameObject
    {
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
    }

    // Helpers shared by this file, Physics.cs and Navigation.cs.
    internal static class Geo
    {
        // The inverse of a unit quaternion is its conjugate.
        internal static Quaternion Inverse(Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }
        internal static Vector3 Scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
        internal static float MaxAbs(Vector3 v) { return Math.Max(Math.Abs(v.x), Math.Max(Math.Abs(v.y), Math.Abs(v.z))); }
        internal static Vector3 Min(Vector3 a, Vector3 b) { return new Vector3(Math.Min(a.x, b.x), Math.Min(a.y, b.y), Math.Min(a.z, b.z)); }
        internal static Vector3 Max(Vector3 a, Vector3 b) { return new Vector3(Math.Max(a.x, b.x), Math.Max(a.y, b.y), Math.Max(a.z, b.z)); }
        // Attached to an object that is active in the hierarchy (and not destroyed).
        internal static bool Live(Component c) { return c && c.gameObject && c.gameObject.activeInHierarchy; }
        internal static Color White { get { return new Color(1f, 1f, 1f, 1f); } }
    }

    // ---------------------------------------------------------------- sound

    // A sound asset; only its length matters here.
    public sealed class AudioClip : Object
    {
        internal readonly float length;
        public AudioClip() : this("", 1f) { }
        // Host: a clip of that name lasting `length` seconds.
        public AudioClip(string name, float length) { this.name = name; this.length = Math.Max(0f, length); }
    }

    // Plays `clip` over Time for its length divided by pitch (for ever when looping); PlayOneShot
    // plays a clip alongside. isPlaying holds while either sounds, as in the engine.
    public sealed class AudioSource : Behaviour
    {
        AudioClip source;
        float vol = 1f, pit = 1f;
        // The main clip: playing since `startedAt` (Time.time) from position `startPos`, or paused at startPos.
        bool playing, paused;
        float startedAt, startPos;
        List<float> oneShotsEnd = new List<float>();
        object owner;
        public bool loop;
        // Host: the source starts its clip each time it becomes enabled on an active object.
        public bool playOnAwake = true;

        // Giving another clip stops the one playing (one-shots go on).
        public AudioClip clip
        {
            get { return source; }
            set { if (ReferenceEquals(value, source)) return; Settle(); source = value; playing = paused = false; startPos = 0f; }
        }
        public float volume { get { return vol; } set { vol = Math.Clamp(value, 0f, 1f); } }
        public float pitch { get { return pit; } set { Settle(); pit = value; } }

        float ClipLength { get { return source ? source.length : 0f; } }
        float Rate { get { return Math.Abs(pit) < 1e-6f ? 0f : Math.Abs(pit); } }

        // Brings the play position up to now: a clip whose length has passed has ended.
        void Settle()
        {
            // A copy made by Instantiate keeps its own one-shots.
            if (!ReferenceEquals(owner, this)) { oneShotsEnd = new List<float>(oneShotsEnd); owner = this; }
            oneShotsEnd.RemoveAll(t => t <= Time.time);
            if (!playing) return;
            float pos = startPos + (Time.time - startedAt) * Rate;
            float len = ClipLength;
            if (loop && len > 0f) pos %= len;
            else if (pos >= len) { playing = false; pos = 0f; }
            startPos = pos; startedAt = Time.time;
        }

        public bool isPlaying { get { Settle(); return playing || oneShotsEnd.Count > 0; } }

        // Plays the clip from the start, or on from where Pause left it.
        public void Play()
        {
            Settle();
            if (!source) return;
            if (!paused) startPos = 0f;
            playing = true; paused = false; startedAt = Time.time;
        }
        public void Stop()
        {
            Settle();
            playing = paused = false; startPos = 0f;
            oneShotsEnd.Clear();
        }
        public void Pause()
        {
            Settle();
            if (playing) { playing = false; paused = true; }
        }
        public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1f); }
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            Settle();
            if (clip && Rate > 0f) oneShotsEnd.Add(Time.time + clip.length / Rate);
        }

        // A new object "One shot audio" at `position` plays the clip and is destroyed when it ends.
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { PlayClipAtPoint(clip, position, 1f); }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
        {
            if (!clip) return;
            var go = new GameObject("One shot audio");
            go.transform.position = position;
            var s = go.AddComponent<AudioSource>();
            s.clip = clip;
            s.volume = volume;
            s.Play();
            Destroy(go, Math.Max(clip.length, 1e-4f));
        }

        void OnEnable() { if (playOnAwake && source) Play(); }
        void OnDisable() { Stop(); }
    }

    // ---------------------------------------------------------------- animation

    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

    // One clip as the Animation plays it. There is no clip data: a state the game names comes into
    // being with a length of one second; the host may set another.
    public sealed class AnimationState
    {
        internal string name;
        internal bool enabled;
        internal float weight;
        public float time;
        public float speed = 1f;
        public int layer;
        // Host: the clip's length in seconds.
        public float length = 1f;

        internal float normalizedTime { get { return length > 0f ? time / length : 0f; } set { time = value * length; } }
        internal AnimationState Copy() { return (AnimationState)MemberwiseClone(); }
    }

    // Legacy animation: plays its named states over Time, advancing them in its own Update (so
    // while the component is enabled on an active object, as in the engine).
    public sealed class Animation : Behaviour
    {
        Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        List<string> order = new List<string>();
        HashSet<int> syncedLayers = new HashSet<int>();
        object owner;

        // A copy made by Instantiate starts with copies of the original's states.
        void Own()
        {
            if (ReferenceEquals(owner, this)) return;
            states = states.ToDictionary(kv => kv.Key, kv => kv.Value.Copy());
            order = new List<string>(order);
            syncedLayers = new HashSet<int>(syncedLayers);
            owner = this;
        }
        AnimationState State(string name, bool create)
        {
            Own();
            if (name == null) return null;
            if (states.TryGetValue(name, out AnimationState s)) return s;
            if (!create) return null;
            states[name] = s = new AnimationState { name = name };
            order.Add(name);
            return s;
        }

        public AnimationState this[string name] { get { return State(name, true); } }

        public bool isPlaying { get { Own(); return states.Values.Any(s => s.enabled); } }
        public bool IsPlaying(string name) { AnimationState s = State(name, false); return s != null && s.enabled; }

        // Without a default clip in the stand-in, Play() plays the first state named.
        public bool Play() { Own(); return order.Count > 0 && Play(order[0], PlayMode.StopSameLayer); }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
        // A state already playing goes on from where it is; a stopped one starts from its beginning.
        // The others of its layer (or all, with StopAll) stop.
        bool Play(string animation, PlayMode mode)
        {
            AnimationState s = State(animation, true);
            if (s == null) return false;
            foreach (AnimationState other in states.Values)
                if (other != s && (mode == PlayMode.StopAll || other.layer == s.layer)) Halt(other);
            if (!s.enabled) s.time = s.speed < 0f ? s.length : 0f;
            s.enabled = true;
            s.weight = 1f;
            return true;
        }
        // Nothing is blended here: a cross-fade is a Play of the new state.
        public void CrossFade(string animation) { Play(animation, PlayMode.StopSameLayer); }
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation, mode); }

        static void Halt(AnimationState s) { s.enabled = false; s.time = 0f; s.weight = 0f; }
        public void Stop() { Own(); foreach (AnimationState s in states.Values) Halt(s); }
        public void Stop(string name) { AnimationState s = State(name, false); if (s != null) Halt(s); }
        public void Rewind(string name) { AnimationState s = State(name, false); if (s != null) s.time = 0f; }

        // The states playing in a synced layer keep in step: each frame they all take the
        // normalized time of the heaviest one.
        public void SyncLayer(int layer) { Own(); syncedLayers.Add(layer); }

        // A state stops and rewinds at its end, as a clip of the default wrap mode (Once) does.
        void Update()
        {
            Own();
            float dt = Time.deltaTime;
            foreach (AnimationState s in states.Values)
            {
                if (!s.enabled) continue;
                s.time += dt * s.speed;
                bool atEnd = s.speed >= 0f ? s.time >= s.length : s.time <= 0f;
                if (atEnd) Halt(s);
            }
            foreach (int layer in syncedLayers)
            {
                AnimationState[] playing = states.Values.Where(s => s.enabled && s.layer == layer).ToArray();
                if (playing.Length < 2) continue;
                float lead = playing.OrderByDescending(s => s.weight).First().normalizedTime;
                foreach (AnimationState s in playing) s.normalizedTime = lead;
            }
        }
    }

    // Only a field type in the game's scripts.
    public sealed class AnimationCurve { }

    // ---------------------------------------------------------------- materials and shaders

    public sealed class Shader : Object
    {
        static readonly Dictionary<string, Shader> known = new Dictionary<string, Shader>();
        static readonly Dictionary<string, object> globals = new Dictionary<string, object>();

        Shader(string name) { this.name = name; }
        internal static Shader Find(string name)
        {
            if (!known.TryGetValue(name, out Shader s)) known[name] = s = new Shader(name);
            return s;
        }

        public static void SetGlobalColor(string propertyName, Color color) { globals[propertyName] = color; }
        public static void SetGlobalFloat(string propertyName, float value) { globals[propertyName] = value; }
        public static void SetGlobalVector(string propertyName, Vector4 vec) { globals[propertyName] = vec; }
        public static void SetGlobalMatrix(string propertyName, Matrix4x4 mat) { globals[propertyName] = mat; }
        public static void SetGlobalTexture(string propertyName, Texture tex) { globals[propertyName] = tex; }
        internal static void Reset() { globals.Clear(); }
    }

    // Named shader properties; "_Color" (color) starts white, "_MainTex" is mainTexture.
    public sealed class Material : Object
    {
        Dictionary<string, object> props = new Dictionary<string, object>();
        object owner;
        internal Shader shader;

        // Host: a material for a renderer or projector.
        public Material(Shader shader) { this.shader = shader; name = ""; }
        public Material(Material source)
        {
            shader = source.shader; name = source.name;
            props = new Dictionary<string, object>(source.Props); owner = this;
        }

        // A copy made by Instantiate gets properties of its own.
        Dictionary<string, object> Props
        {
            get
            {
                if (!ReferenceEquals(owner, this)) { props = new Dictionary<string, object>(props); owner = this; }
                return props;
            }
        }
        T Get<T>(string name, T fallback) { return Props.TryGetValue(name, out object v) && v is T t ? t : fallback; }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return Get<Texture>("_MainTex", null); } set { SetTexture("_MainTex", value); } }

        public void SetColor(string propertyName, Color color) { Props[propertyName] = color; }
        public Color GetColor(string propertyName) { return Get(propertyName, propertyName == "_Color" ? Geo.White : new Color(0f, 0f, 0f, 0f)); }
        public void SetFloat(string propertyName, float value) { Props[propertyName] = value; }
        public void SetVector(string propertyName, Vector4 vector) { Props[propertyName] = vector; }
        public void SetMatrix(string propertyName, Matrix4x4 matrix) { Props[propertyName] = matrix; }
        public void SetTexture(string propertyName, Texture texture) { Props[propertyName] = texture; }
        public void SetTextureOffset(string propertyName, Vector2 offset) { Props[propertyName + "@offset"] = offset; }
        public void SetTextureScale(string propertyName, Vector2 scale) { Props[propertyName + "@scale"] = scale; }
        // Host: read back what was set.
        public float GetFloat(string propertyName) { return Get(propertyName, 0f); }
    }

    // ---------------------------------------------------------------- renderers

    // Draws nothing. `material` is this renderer's own copy of its shared material, made on first
    // use, after which it is also the shared one (as in the engine); with no material given, a
    // default one.
    public class Renderer : Component
    {
        bool isEnabled = true;
        Material shared;
        bool instanced;
        object owner;

        public bool enabled { get { return isEnabled; } set { isEnabled = value; } }
        public Material sharedMaterial { get { return shared; } set { shared = value; instanced = false; owner = this; } }
        public Material material
        {
            get
            {
                // A copy made by Instantiate shares the original's material until it makes its own.
                if (!ReferenceEquals(owner, this)) { instanced = false; owner = this; }
                if (!shared) shared = new Material(Shader.Find("Diffuse")) { name = "Default-Diffuse" };
                if (!instanced) { shared = new Material(shared) { name = shared.name + " (Instance)" }; instanced = true; }
                return shared;
            }
            set { shared = value; instanced = true; owner = this; }
        }
    }

    // A line through the positions set; it keeps them. Nothing is drawn, so its width is not kept.
    public sealed class LineRenderer : Renderer
    {
        Vector3[] positions = new Vector3[0];
        object owner;

        Vector3[] Positions
        {
            get
            {
                if (!ReferenceEquals(owner, this)) { positions = (Vector3[])positions.Clone(); owner = this; }
                return positions;
            }
        }
        public void SetWidth(float start, float end) { }
        public void SetVertexCount(int count)
        {
            Vector3[] p = Positions;
            Array.Resize(ref p, Math.Max(0, count));
            positions = p;
        }
        public void SetPosition(int index, Vector3 position)
        {
            Vector3[] p = Positions;
            if (index < 0 || index >= p.Length) { Debug.LogError("LineRenderer.SetPosition index out of bounds!"); return; }
            p[index] = position;
        }
    }

    // Projects a material onto the scene; nothing is drawn.
    public sealed class Projector : Behaviour
    {
        public Material material;
        public float orthographicSize = 10f;
    }

    // ---------------------------------------------------------------- lights

    public enum LightShadows { None = 0, Hard = 1, Soft = 2 }

    public sealed class Light : Behaviour
    {
        public Color color = Geo.White;
        public float intensity = 1f;
        public float range = 10f;
        public LightShadows shadows = LightShadows.None;
    }

    // ---------------------------------------------------------------- cameras

    public enum RenderingPath { UsePlayerSettings = -1, VertexLit = 0, Forward = 1, DeferredLighting = 2 }

    // A perspective camera over the whole Screen, projecting for real from its transform's position
    // and rotation (not its scale) with a vertical field of view in degrees. Screen points count in
    // pixels from the bottom-left; their z is the distance along the view.
    public sealed class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f, farClipPlane = 1000f;

        // The first made of the enabled cameras on active objects tagged "MainCamera".
        public static Camera main
        {
            get
            {
                foreach (GameObject g in GameObject.FindGameObjectsWithTag("MainCamera"))
                    foreach (Camera c in g.components.OfType<Camera>())
                        if (c && c.enabled) return c;
                return null;
            }
        }
        // The camera rendering now (in RenderAll), else null.
        internal static Camera current { get; private set; }

        // Every camera uses the player setting, Forward.
        public RenderingPath actualRenderingPath { get { return RenderingPath.Forward; } }

        float Aspect { get { return Screen.height > 0 ? (float)Screen.width / Screen.height : 1f; } }
        float TanHalf { get { return (float)Math.Tan(fieldOfView * 0.5 * Math.PI / 180.0); } }
        Vector3 Eye { get { return transform.position; } }
        Quaternion Rot { get { return transform.rotation; } }

        // In view space x is right, y up and z forward.
        internal Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 v = Geo.Inverse(Rot) * (position - Eye);
            float hh = v.z * TanHalf, hw = hh * Aspect;
            return new Vector3(0.5f + 0.5f * v.x / hw, 0.5f + 0.5f * v.y / hh, v.z);
        }
        internal Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float hh = position.z * TanHalf, hw = hh * Aspect;
            return Eye + Rot * new Vector3((position.x - 0.5f) * 2f * hw, (position.y - 0.5f) * 2f * hh, position.z);
        }
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = WorldToViewportPoint(position);
            return new Vector3(v.x * Screen.width, v.y * Screen.height, v.z);
        }
        internal Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return ViewportToWorldPoint(new Vector3(position.x / Screen.width, position.y / Screen.height, position.z));
        }
        // From the near plane through the screen point, away from the eye.
        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 near = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            return new Ray(near, near - Eye);
        }

        // OpenGL-style, as Unity's: camera space looks down -z.
        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                Quaternion inv = Geo.Inverse(Rot);
                Vector3 x = inv * new Vector3(1f, 0f, 0f), y = inv * new Vector3(0f, 1f, 0f), z = inv * new Vector3(0f, 0f, 1f);
                Vector3 t = inv * (Vector3.zero - Eye);
                Matrix4x4 m = Matrix4x4.identity;
                m.m00 = x.x; m.m01 = y.x; m.m02 = z.x; m.m03 = t.x;
                m.m10 = x.y; m.m11 = y.y; m.m12 = z.y; m.m13 = t.y;
                m.m20 = -x.z; m.m21 = -y.z; m.m22 = -z.z; m.m23 = -t.z;
                return m;
            }
        }
        public Matrix4x4 projectionMatrix
        {
            get
            {
                float n = nearClipPlane, f = farClipPlane, t = TanHalf;
                var m = new Matrix4x4();
                m.m00 = 1f / (t * Aspect); m.m11 = 1f / t;
                m.m22 = -(f + n) / (f - n); m.m23 = -2f * f * n / (f - n); m.m32 = -1f;
                return m;
            }
        }

        // The render step of a frame, for the frame driver (after LateUpdate, before OnGUI):
        // nothing is drawn, but the scripts on each enabled camera of an active object get
        // OnPreCull, OnPreRender and OnPostRender, camera by camera in the order they were made.
        internal static void RenderAll()
        {
            foreach (Camera c in FindObjectsOfType(typeof(Camera)).Cast<Camera>().ToList())
            {
                if (!c || !c.enabled || !Geo.Live(c)) continue;
                current = c;
                try
                {
                    c.gameObject.Deliver("OnPreCull", null);
                    c.gameObject.Deliver("OnPreRender", null);
                    c.gameObject.Deliver("OnPostRender", null);
                }
                finally { current = null; }
            }
        }
    }

    public static class GL
    {
        // Nothing is rendered, so no plug-in gets render events.
        public static void IssuePluginEvent(int eventID) { }
        // On an OpenGL device the engine's projection matrix is already the GPU's.
        public static Matrix4x4 GetGPUProjectionMatrix(Matrix4x4 proj, bool renderIntoTexture) { return proj; }
    }

    // Editor-only drawing: does nothing.
    public static class Gizmos
    {
        public static void DrawIcon(Vector3 center, string name) { }
    }

    // ---------------------------------------------------------------- settings

    // The six default quality levels (Fastest .. Fantastic); choosing one brings its shadow
    // distance and vSync count.
    public static class QualitySettings
    {
        static readonly float[] levelShadowDistance = { 15f, 20f, 20f, 40f, 70f, 150f };
        static readonly int[] levelVSync = { 0, 0, 0, 1, 1, 1 };
        static int level = 5;

        public static float shadowDistance = 150f;
        public static int vSyncCount = 1;

        public static void SetQualityLevel(int index)
        {
            level = Math.Clamp(index, 0, levelVSync.Length - 1);
            shadowDistance = levelShadowDistance[level];
            vSyncCount = levelVSync[level];
        }
        // Host.
        internal static void Reset() { SetQualityLevel(5); }
    }

    public static class RenderSettings
    {
        public static bool fog;
        public static Color fogColor = new Color(0.5f, 0.5f, 0.5f, 1f);
        public static Color ambientLight = new Color(0.2f, 0.2f, 0.2f, 1f);
        internal static void Reset() { fog = false; fogColor = new Color(0.5f, 0.5f, 0.5f, 1f); ambientLight = new Color(0.2f, 0.2f, 0.2f, 1f); }
    }

    // For the frame driver's Engine.Reset: the engine-wide state of these stand-ins back to a fresh start.
    internal static class BuiltinState
    {
        internal static void Reset()
        {
            Physics.Reset();
            Shader.Reset();
            QualitySettings.Reset();
            RenderSettings.Reset();
        }
    }

    // ---------------------------------------------------------------- particles

    // Shuriken: nothing is drawn, and no script asks whether it plays, so Play and Stop keep nothing.
    public sealed class ParticleSystem : Component
    {
        public bool enableEmission = true;
        public float startSize = 1f;
        public void Play() { }
        public void Stop() { }
    }

    public struct Particle
    {
        public Vector3 position;
        public float energy;
        public Color color;
    }

    // The legacy emitter: it emits 50 particles a second where it is, each living 3 seconds.
    // Particles are born and age lazily, when read.
    public sealed class ParticleEmitter : Component
    {
        const float Emission = 50f, Energy = 3f;
        List<Particle> live = new List<Particle>();
        object owner;
        float lastUpdate = float.NaN, carry;
        public float minSize = 0.1f, maxSize = 0.1f;

        List<Particle> Live()
        {
            if (!ReferenceEquals(owner, this)) { live = new List<Particle>(live); owner = this; }
            float now = Time.time;
            float dt = float.IsNaN(lastUpdate) ? 0f : now - lastUpdate;
            lastUpdate = now;
            if (dt <= 0f) return live;
            for (int i = live.Count - 1; i >= 0; i--)
            {
                Particle p = live[i];
                p.energy -= dt;
                if (p.energy <= 0f) live.RemoveAt(i); else live[i] = p;
            }
            if (Geo.Live(this))
            {
                carry += dt * Emission;
                int n = (int)carry;
                carry -= n;
                for (int i = 0; i < n; i++)
                    live.Add(new Particle { position = transform.position, energy = Energy, color = Geo.White });
            }
            return live;
        }

        public Particle[] particles { get { return Live().ToArray(); } set { Live(); live = new List<Particle>(value ?? new Particle[0]); } }
        public int particleCount { get { return Live().Count; } }
    }

    // ---------------------------------------------------------------- GUIText

    // A text shown on the screen; nothing is drawn.
    public sealed class GUIText : Behaviour
    {
        public string text = "";
    }
}
