// Stand-in for Unity 4's physics as the game's scripts call it: Physics (ray casts, overlap
// query), RaycastHit, Collider, BoxCollider, SphereCollider, Rigidbody, Collision and LayerMask.
// Not a physics engine: queries are answered for real against the enabled colliders of active
// objects (boxes, oriented by their transform, and spheres). Physics.Step (for the frame driver)
// moves each non-kinematic Rigidbody by its velocity and gravity until its colliders meet another
// object's (OnCollisionEnter to both), with no friction, bounce, rotation or solver, and sends
// OnTriggerEnter/Stay/Exit for overlapping colliders. Members marked "host" are not called by the
// game: the host sets scenes up through them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct LayerMask
    {
        int mask;
        public int value { get { return mask; } set { mask = value; } }
        public static implicit operator LayerMask(int intVal) { return new LayerMask { mask = intVal }; }
    }

    public struct RaycastHit
    {
        internal Collider hitCollider;
        internal Vector3 normal;
        public Vector3 point;
        public float distance;
        public Collider collider { get { return hitCollider; } }
    }

    // OnCollisionEnter's parameter: the game's scripts read nothing from it.
    public class Collision { }

    // A collider as a box of the transform's size (scaled and rotated by it); the subclasses give
    // the shape. Unity 4's ray casts hit triggers too, but not a collider the ray starts inside.
    public class Collider : Component
    {
        bool isEnabled = true;
        // Host.
        public bool isTrigger;

        public bool enabled { get { return isEnabled; } set { isEnabled = value; } }

        // The Rigidbody on this object or the nearest of its parents.
        internal Rigidbody attachedRigidbody
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent)
                {
                    Rigidbody b = t.GetComponent<Rigidbody>();
                    if (b) return b;
                }
                return null;
            }
        }

        internal bool Queryable { get { return isEnabled && Geo.Live(this); } }

        // The shape as a box in local space (center and half extents before the transform's scale).
        internal virtual Vector3 LocalCenter { get { return Vector3.zero; } }
        internal virtual Vector3 LocalHalfSize { get { return new Vector3(0.5f, 0.5f, 0.5f); } }

        // Where a ray (unit direction) first enters the shape, if it does within maxDistance.
        internal virtual bool Intersect(Vector3 origin, Vector3 direction, float maxDistance, out float distance, out Vector3 normal)
        {
            distance = 0f; normal = Vector3.zero;
            Transform tr = transform;
            Quaternion inv = Geo.Inverse(tr.rotation);
            Vector3 scale = tr.lossyScale;
            Vector3 s = new Vector3(Safe(scale.x), Safe(scale.y), Safe(scale.z));
            Vector3 o = inv * (origin - tr.position);
            o = new Vector3(o.x / s.x, o.y / s.y, o.z / s.z) - LocalCenter;
            Vector3 d = inv * direction;
            d = new Vector3(d.x / s.x, d.y / s.y, d.z / s.z);
            Vector3 h = LocalHalfSize;
            float tMin = float.NegativeInfinity, tMax = float.PositiveInfinity;
            int axis = -1; float sign = 0f;
            for (int i = 0; i < 3; i++)
            {
                float oi = i == 0 ? o.x : i == 1 ? o.y : o.z, di = i == 0 ? d.x : i == 1 ? d.y : d.z, hi = i == 0 ? h.x : i == 1 ? h.y : h.z;
                if (Math.Abs(di) < 1e-12f) { if (oi < -hi || oi > hi) return false; continue; }
                float t1 = (-hi - oi) / di, t2 = (hi - oi) / di;
                float near = Math.Min(t1, t2), far = Math.Max(t1, t2);
                if (near > tMin) { tMin = near; axis = i; sign = t1 < t2 ? -1f : 1f; }
                tMax = Math.Min(tMax, far);
                if (tMin > tMax) return false;
            }
            if (tMin < 0f || axis < 0 || tMin > maxDistance) return false; // behind, or starting inside
            distance = tMin;
            Vector3 n = axis == 0 ? new Vector3(sign / s.x, 0f, 0f) : axis == 1 ? new Vector3(0f, sign / s.y, 0f) : new Vector3(0f, 0f, sign / s.z);
            normal = (tr.rotation * n).normalized;
            return true;
        }
        static float Safe(float v) { return Math.Abs(v) < 1e-6f ? (v < 0f ? -1e-6f : 1e-6f) : v; }

        // The world axis-aligned box around the shape.
        internal virtual void WorldBox(out Vector3 min, out Vector3 max)
        {
            Transform tr = transform;
            Vector3 c = LocalCenter, h = LocalHalfSize;
            min = new Vector3(float.PositiveInfinity, float.PositiveInfinity, float.PositiveInfinity);
            max = new Vector3(float.NegativeInfinity, float.NegativeInfinity, float.NegativeInfinity);
            for (int i = 0; i < 8; i++)
            {
                Vector3 corner = c + new Vector3((i & 1) == 0 ? -h.x : h.x, (i & 2) == 0 ? -h.y : h.y, (i & 4) == 0 ? -h.z : h.z);
                Vector3 w = tr.position + tr.rotation * Geo.Scale(tr.lossyScale, corner);
                min = Geo.Min(min, w); max = Geo.Max(max, w);
            }
        }
    }

    // Host: a box of `size` around `center`, in the transform's space.
    public sealed class BoxCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;
        internal override Vector3 LocalCenter { get { return center; } }
        internal override Vector3 LocalHalfSize { get { return size * 0.5f; } }
    }

    // Host: a sphere of `radius` times the largest of the transform's scales around `center`.
    public sealed class SphereCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public float radius = 0.5f;
        internal override Vector3 LocalCenter { get { return center; } }
        internal override Vector3 LocalHalfSize { get { return new Vector3(radius, radius, radius); } }

        internal Vector3 WorldCenter { get { Transform tr = transform; return tr.position + tr.rotation * Geo.Scale(tr.lossyScale, center); } }
        internal float WorldRadius { get { return Math.Abs(radius) * Geo.MaxAbs(transform.lossyScale); } }

        internal override bool Intersect(Vector3 origin, Vector3 direction, float maxDistance, out float distance, out Vector3 normal)
        {
            distance = 0f; normal = Vector3.zero;
            Vector3 c = WorldCenter;
            float r = WorldRadius;
            Vector3 oc = origin - c;
            float b = Vector3.Dot(oc, direction), cc = Vector3.Dot(oc, oc) - r * r;
            if (cc <= 0f) return false; // starts inside
            float disc = b * b - cc;
            if (disc < 0f) return false;
            float t = -b - (float)Math.Sqrt(disc);
            if (t < 0f || t > maxDistance) return false;
            distance = t;
            normal = (origin + direction * t - c).normalized;
            return true;
        }
        internal override void WorldBox(out Vector3 min, out Vector3 max)
        {
            Vector3 c = WorldCenter, r = new Vector3(WorldRadius, WorldRadius, WorldRadius);
            min = c - r; max = c + r;
        }
    }

    // Forces change its velocity (over one physics step, Time.fixedDeltaTime); Physics.Step moves
    // it by that velocity and gravity. A kinematic body ignores forces and does not move.
    public sealed class Rigidbody : Component
    {
        public Vector3 velocity;
        // Host.
        public float mass = 1f;
        public bool isKinematic;

        public void AddForce(Vector3 force)
        {
            if (!isKinematic) velocity += force * (Time.fixedDeltaTime / (mass > 0f ? mass : 1f));
        }
        // A push away from the explosion, fading linearly to nothing at `explosionRadius` (all the
        // way when 0); `upwardsModifier` lowers the centre the push comes from.
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier)
        {
            Vector3 away = transform.position - (explosionPosition - new Vector3(0f, upwardsModifier, 0f));
            float dist = away.magnitude;
            if (explosionRadius > 0f && dist > explosionRadius) return;
            float scale = explosionRadius > 0f ? 1f - dist / explosionRadius : 1f;
            AddForce((dist > 1e-6f ? away / dist : new Vector3(0f, 1f, 0f)) * (explosionForce * scale));
        }
        public void WakeUp() { }
    }

    public static class Physics
    {
        // Every layer but "Ignore Raycast" (2).
        const int DefaultRaycastLayers = ~(1 << 2);
        const int AllLayers = -1;
        public static Vector3 gravity = new Vector3(0f, -9.81f, 0f);

        static IEnumerable<Collider> Colliders(int layerMask)
        {
            return Engine.objects.ToList().Where(g => g.activeInHierarchy && (layerMask & (1 << g.layer)) != 0)
                .SelectMany(g => g.components.OfType<Collider>()).Where(c => c.Queryable);
        }

        // Every collider the ray enters within maxDistance, nearest first (Unity gives RaycastAll's
        // hits in no set order; this is one).
        static List<RaycastHit> Cast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask)
        {
            var hits = new List<RaycastHit>();
            if (direction.sqrMagnitude < 1e-12f) return hits;
            Vector3 dir = direction.normalized;
            foreach (Collider c in Colliders(layerMask))
                if (c.Intersect(origin, dir, maxDistance, out float d, out Vector3 n))
                    hits.Add(new RaycastHit { hitCollider = c, distance = d, normal = n, point = origin + dir * d });
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits;
        }
        static bool First(Vector3 origin, Vector3 direction, float maxDistance, int layerMask, out RaycastHit hit)
        {
            List<RaycastHit> hits = Cast(origin, direction, maxDistance, layerMask);
            hit = hits.Count > 0 ? hits[0] : new RaycastHit();
            return hits.Count > 0;
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) { return First(origin, direction, float.PositiveInfinity, DefaultRaycastLayers, out hitInfo); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask) { return First(origin, direction, distance, layerMask, out hitInfo); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return First(ray.origin, ray.direction, float.PositiveInfinity, DefaultRaycastLayers, out hitInfo); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) { return First(ray.origin, ray.direction, distance, DefaultRaycastLayers, out hitInfo); }

        public static RaycastHit[] RaycastAll(Ray ray, float distance) { return Cast(ray.origin, ray.direction, distance, DefaultRaycastLayers).ToArray(); }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance) { return Cast(origin, direction, distance, DefaultRaycastLayers).ToArray(); }

        // As Unity 4 documents it, against the colliders' bounding boxes.
        public static Collider[] OverlapSphere(Vector3 position, float radius)
        {
            return Colliders(AllLayers).Where(c =>
            {
                c.WorldBox(out Vector3 min, out Vector3 max);
                Vector3 closest = Geo.Min(Geo.Max(position, min), max);
                return (closest - position).sqrMagnitude <= radius * radius;
            }).ToArray();
        }

        // ---- bodies

        static float At(Vector3 v, int i) { return i == 0 ? v.x : i == 1 ? v.y : v.z; }

        // When a's box, moved by `move`, first touches b's box, as a part of the move (0..1); a box
        // already sunk more than a hair into the other's is let through.
        static bool Sweep(Collider a, Collider b, Vector3 move, out float t)
        {
            t = 0f;
            a.WorldBox(out Vector3 amin, out Vector3 amax);
            b.WorldBox(out Vector3 bmin, out Vector3 bmax);
            float enter = float.NegativeInfinity, exit = float.PositiveInfinity, gap = 0f;
            for (int i = 0; i < 3; i++)
            {
                float d = At(move, i);
                if (d == 0f)
                {
                    if (At(amax, i) <= At(bmin, i) || At(bmax, i) <= At(amin, i)) return false;
                    continue;
                }
                float toIn = d > 0f ? At(bmin, i) - At(amax, i) : At(amin, i) - At(bmax, i);
                float toOut = d > 0f ? At(bmax, i) - At(amin, i) : At(amax, i) - At(bmin, i);
                if (toIn / Math.Abs(d) > enter) { enter = toIn / Math.Abs(d); gap = toIn; }
                exit = Math.Min(exit, toOut / Math.Abs(d));
            }
            if (float.IsNegativeInfinity(enter) || enter > exit || enter > 1f || exit <= 0f || gap < -1e-3f) return false;
            t = Math.Max(enter, 0f);
            return true;
        }

        // The bodies' part of the step: each non-kinematic Rigidbody of an active object falls by
        // gravity and moves by its velocity over the frame's time, its non-trigger colliders swept
        // along the way against the other objects' (as bounding boxes, as OverlapSphere has them).
        // At the first it meets it stops (velocity zero); a pair that was not touching at the last
        // step gets OnCollisionEnter on both sides.
        static void MoveBodies()
        {
            float dt = Time.deltaTime;
            if (dt <= 0f) return;
            List<Collider> solid = Colliders(AllLayers).Where(c => !c.isTrigger).ToList();
            var now = new HashSet<(Collider, Collider)>(pairs);
            foreach (Rigidbody body in Engine.objects.ToList().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Rigidbody>()).ToList())
            {
                if (!body || body.isKinematic) continue;
                Vector3 move = body.velocity * dt + gravity * (0.5f * dt * dt);
                body.velocity += gravity * dt;
                float first = 1f;
                Collider own = null, met = null;
                foreach (Collider a in solid.Where(c => c.attachedRigidbody == body))
                    foreach (Collider b in solid.Where(c => c.attachedRigidbody != body))
                        if (Sweep(a, b, move, out float t) && (met == null || t < first)) { first = t; own = a; met = b; }
                body.transform.position += move * first;
                if (met == null) continue;
                body.velocity = Vector3.zero;
                now.Add(Key(own, met));
            }
            foreach ((Collider a, Collider b) in now)
                if (!contacts.Contains((a, b)))
                {
                    SendTo("OnCollisionEnter", a, b, new Collision());
                    if (a && b) SendTo("OnCollisionEnter", b, a, new Collision());
                }
            contacts = now;
        }

        // ---- triggers

        // Pairs are told apart by identity (a destroyed Object compares equal to null with ==).
        sealed class PairComparer : IEqualityComparer<(Collider, Collider)>
        {
            public bool Equals((Collider, Collider) x, (Collider, Collider) y) { return ReferenceEquals(x.Item1, y.Item1) && ReferenceEquals(x.Item2, y.Item2); }
            public int GetHashCode((Collider, Collider) p)
            {
                return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(p.Item1) * 31 + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(p.Item2);
            }
        }
        static readonly PairComparer pairs = new PairComparer();
        static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>(pairs);
        // The pairs (Key) of a body's collider and another's that touched at the last step.
        static HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>(pairs);

        static bool Overlap(Collider a, Collider b)
        {
            if (a is SphereCollider sa && b is SphereCollider sb)
            {
                float r = sa.WorldRadius + sb.WorldRadius;
                return (sa.WorldCenter - sb.WorldCenter).sqrMagnitude <= r * r;
            }
            a.WorldBox(out Vector3 amin, out Vector3 amax);
            b.WorldBox(out Vector3 bmin, out Vector3 bmax);
            return amin.x <= bmax.x && bmin.x <= amax.x && amin.y <= bmax.y && bmin.y <= amax.y && amin.z <= bmax.z && bmin.z <= amax.z;
        }

        // The physics step of a frame, for the frame driver (before Update): the bodies move
        // (MoveBodies), then the triggers: for every pair of overlapping colliders of which one is
        // a trigger and one has a Rigidbody, each side's object (and its rigidbody's, if another)
        // gets OnTriggerEnter(other collider) when they begin to overlap, OnTriggerStay while they
        // go on, OnTriggerExit when they part. A pair of which one is disabled, inactive or
        // destroyed is forgotten without OnTriggerExit, as in Unity 4.
        internal static void Step()
        {
            MoveBodies();
            List<Collider> all = Colliders(AllLayers).ToList();
            var now = new HashSet<(Collider, Collider)>(pairs);
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider a = all[i], b = all[j];
                    if (!a.isTrigger && !b.isTrigger) continue;
                    if (a.gameObject == b.gameObject) continue;
                    Rigidbody ra = a.attachedRigidbody, rb = b.attachedRigidbody;
                    if (!ra && !rb) continue;
                    if (ra && ra == rb) continue;
                    if (Overlap(a, b)) now.Add(Key(a, b));
                }
            foreach ((Collider a, Collider b) in touching.ToList())
                if (!now.Contains((a, b)))
                {
                    touching.Remove((a, b));
                    if (a.Queryable && b.Queryable) Send("OnTriggerExit", a, b);
                }
            foreach ((Collider a, Collider b) in now)
            {
                if (touching.Add((a, b))) Send("OnTriggerEnter", a, b);
                else Send("OnTriggerStay", a, b);
            }
        }
        static (Collider, Collider) Key(Collider a, Collider b)
        {
            return a.GetHashCode() <= b.GetHashCode() ? (a, b) : (b, a);
        }
        static void Send(string message, Collider a, Collider b)
        {
            SendTo(message, a, b, b);
            if (a && b) SendTo(message, b, a, a);
        }
        static void SendTo(string message, Collider self, Collider other, object value)
        {
            if (!self || !other) return;
            GameObject go = self.gameObject;
            go.Deliver(message, value);
            Rigidbody body = self.attachedRigidbody;
            if (body && body.gameObject != go) body.gameObject.Deliver(message, value);
        }
        internal static void Reset() { touching.Clear(); contacts.Clear(); }
    }
}
