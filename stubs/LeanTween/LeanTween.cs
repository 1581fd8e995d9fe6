// Stand-in for LeanTween, the tweening library, as ExamplePunchJS.cs, MenuSimpleJS.cs,
// MoveLocalCurveJS.cs, SlideImageIn.cs and missile_curve.cs call it (the old JS-style calls that
// take their options as key/value arrays or Hashtables). A working replacement: init() puts the
// LeanTween component on a "~LeanTween" GameObject, and its Update advances every tween by
// Time.deltaTime (Time.unscaledDeltaTime with "useEstimatedTime"), moving, rotating and scaling
// GameObjects and LTRects, and calling "onComplete" when a tween ends. Path moves run along the
// game's own LTBezier (002_part/src/LTBezier.cs), so this folder compiles into the game assembly.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public enum LeanTweenType { linear, easeInQuad, punch }

// A GUI rectangle that tweens can move and scale; OnGUI code draws with .rect.
public class LTRect
{
    public Rect rect;
    public LTRect(float x, float y, float width, float height) { rect = new Rect(x, y, width, height); }
}

public class LeanTween : MonoBehaviour
{
    const int defaultMaxTweens = 400;
    const float pathPrecision = 1f / 32f;   // LTBezier arc-length table step
    const float lookAhead = 0.001f;         // path fraction used to find the heading for orientToPath

    sealed class Tween
    {
        public int id;
        public float time, passed;
        public bool estimatedTime;
        public Func<float, float> ease = t => t;
        public Action<float> apply;          // sets the value for an eased ratio (null: delayedCall)
        public GameObject target;            // the tween ends silently once this is destroyed
        public Action onComplete;
    }

    static LeanTween updater;
    static readonly List<Tween> tweens = new List<Tween>();
    static int maxTweens = defaultMaxTweens, lastId;

    public static void init(int maxSimultaneousTweens)
    {
        if (updater) return;
        tweens.Clear();
        maxTweens = maxSimultaneousTweens;
        var go = new GameObject("~LeanTween");
        DontDestroyOnLoad(go);
        updater = go.AddComponent<LeanTween>();
    }

    void Update()
    {
        if (this != updater) return;
        foreach (Tween tw in tweens.ToArray())
        {
            if (!tweens.Contains(tw)) continue;
            if (!ReferenceEquals(tw.target, null) && !tw.target) { tweens.Remove(tw); continue; }
            tw.passed += tw.estimatedTime ? Time.unscaledDeltaTime : Time.deltaTime;
            bool done = tw.passed >= tw.time;
            float ratio = done || tw.time <= 0f ? 1f : tw.passed / tw.time;
            if (tw.apply != null) tw.apply(tw.ease(ratio));
            if (!done) continue;
            tweens.Remove(tw);
            if (tw.onComplete != null) tw.onComplete();
        }
    }

    // ---- the calls the scripts make ----

    // Rotates to the euler angles `to` (each axis the short way round).
    public static int rotate(GameObject gameObject, Vector3 to, float time, object[] optional)
    {
        Transform t = gameObject.transform;
        Vector3 from = t.eulerAngles;
        to = new Vector3(from.x + DeltaAngle(from.x, to.x), from.y + DeltaAngle(from.y, to.y), from.z + DeltaAngle(from.z, to.z));
        return Add(gameObject, time, Options(optional), r => t.eulerAngles = from + (to - from) * r);
    }

    // Resizes the rectangle to `to` (width, height), keeping its x and y.
    public static int scale(LTRect ltRect, Vector2 to, float time)
    {
        Vector2 from = new Vector2(ltRect.rect.width, ltRect.rect.height);
        return Add(null, time, null, r =>
        {
            Vector2 v = from + (to - from) * r;
            ltRect.rect.width = v.x;
            ltRect.rect.height = v.y;
        });
    }

    // Moves the rectangle's x and y to `to`.
    public static int move(LTRect ltRect, Vector2 to, float time, object[] optional)
    {
        Vector2 from = new Vector2(ltRect.rect.x, ltRect.rect.y);
        return Add(null, time, Options(optional), r =>
        {
            Vector2 v = from + (to - from) * r;
            ltRect.rect.x = v.x;
            ltRect.rect.y = v.y;
        });
    }

    // Moves the object's world position along a path of cubic Beziers, four points each
    // (start, control, control, end).
    public static int move(GameObject gameObject, Vector3[] to, float time, Hashtable optional)
    {
        return MovePath(gameObject, to, time, optional, false);
    }

    // Same as move along a path, in the parent's space (localPosition).
    public static int moveLocal(GameObject gameObject, Vector3[] to, float time, object[] optional)
    {
        return MovePath(gameObject, to, time, Options(optional), true);
    }

    // Calls callback after delayTime seconds.
    public static int delayedCall(float delayTime, Action callback, object[] optional)
    {
        Hashtable options = Options(optional);
        options["onComplete"] = callback;
        return Add(null, delayTime, options, null);
    }

    public static float easeOutQuad(float start, float end, float val)
    {
        end -= start;
        return -end * val * (val - 2f) + start;
    }

    // ---- inside ----

    static int MovePath(GameObject gameObject, Vector3[] points, float time, Hashtable options, bool local)
    {
        if (points == null || points.Length < 4 || points.Length % 4 != 0)
        {
            Debug.LogError("LeanTween: a path needs groups of four points (start, control, control, end)");
            return -1;
        }
        var path = new BezierPath(points);
        bool orient = options != null && options["orientToPath"] is bool o && o;
        Transform t = gameObject.transform;
        return Add(gameObject, time, options, r =>
        {
            r = Mathf.Clamp01(r);
            Vector3 p = path.Point(r);
            if (local) t.localPosition = p; else t.position = p;
            if (!orient) return;
            Vector3 dir = r + lookAhead <= 1f ? path.Point(r + lookAhead) - p : p - path.Point(r - lookAhead);
            if (dir == Vector3.zero) return;
            Quaternion q = Quaternion.LookRotation(dir, Vector3.up);
            if (local) t.localRotation = q; else t.rotation = q;
        });
    }

    static int Add(GameObject target, float time, Hashtable options, Action<float> apply)
    {
        if (!updater) init(defaultMaxTweens);
        if (tweens.Count >= maxTweens)
        {
            Debug.LogError("LeanTween: more than " + maxTweens + " tweens at once; raise the number given to LeanTween.init");
            return -1;
        }
        var tw = new Tween { id = ++lastId, time = time, apply = apply, target = target };
        if (options != null)
        {
            object ease = options["ease"];
            if (ease is LeanTweenType type) tw.ease = Ease(type);
            else if (ease is Func<float, float, float, float> f) tw.ease = r => f(0f, 1f, r);
            tw.estimatedTime = options["useEstimatedTime"] is bool b && b;
            tw.onComplete = options["onComplete"] as Action;
        }
        tweens.Add(tw);
        return tw.id;
    }

    static Func<float, float> Ease(LeanTweenType type)
    {
        switch (type)
        {
            case LeanTweenType.easeInQuad: return t => t * t;
            // Out and back: a damped swing that starts and ends at the start value, its first
            // and widest swing reaching 90% of the way to the target.
            case LeanTweenType.punch: return t => Mathf.Sin(t * 5f * Mathf.PI) * (1f - t);
            default: return t => t;
        }
    }

    // The JS-style options: key, value, key, value ...
    static Hashtable Options(object[] optional)
    {
        var h = new Hashtable();
        if (optional == null) return h;
        for (int i = 0; i + 1 < optional.Length; i += 2) h[optional[i]] = optional[i + 1];
        return h;
    }

    static float DeltaAngle(float from, float to)
    {
        float d = (to - from) % 360f;
        if (d > 180f) d -= 360f;
        else if (d < -180f) d += 360f;
        return d;
    }

    // Cubic Beziers laid end to end, travelled at even speed over the whole length.
    sealed class BezierPath
    {
        readonly LTBezier[] curves;
        readonly float[] starts;   // path length before each curve
        readonly float total;
        readonly Vector3 first;

        public BezierPath(Vector3[] p)
        {
            first = p[0];
            curves = new LTBezier[p.Length / 4];
            starts = new float[curves.Length];
            for (int i = 0; i < curves.Length; i++)
            {
                curves[i] = new LTBezier(p[4 * i], p[4 * i + 1], p[4 * i + 2], p[4 * i + 3], pathPrecision);
                starts[i] = total;
                total += curves[i].length;
            }
        }

        public Vector3 Point(float u)
        {
            if (total <= 0f) return first;
            float d = u * total;
            int i = curves.Length - 1;
            while (i > 0 && (starts[i] > d || curves[i].length <= 0f)) i--;
            while (curves[i].length <= 0f) i++;    // only zero-length curves before d: use the next
            return curves[i].point(Mathf.Clamp01((d - starts[i]) / curves[i].length));
        }
    }
}
