// Stand-in for Unity 4's navigation as the game's scripts call it: NavMesh, NavMeshAgent,
// NavMeshPath, NavMeshHit, NavMeshObstacle, NavMeshPathStatus and ObstacleAvoidanceType.
// There is no baked mesh: the walkable world is everywhere and open, so every point is on it, every
// path is the straight line from start to end, and an agent given a destination walks straight to
// it at its speed as frames pass (in its own Update, while it is enabled on an active object).
using System;

namespace UnityEngine
{
    public enum NavMeshPathStatus { PathComplete = 0, PathPartial = 1, PathInvalid = 2 }

    public enum ObstacleAvoidanceType
    {
        NoObstacleAvoidance = 0, LowQualityObstacleAvoidance = 1, MedQualityObstacleAvoidance = 2,
        GoodQualityObstacleAvoidance = 3, HighQualityObstacleAvoidance = 4
    }

    public struct NavMeshHit
    {
        internal Vector3 position;
        internal float distance;
        public bool hit;
    }

    public sealed class NavMeshPath
    {
        internal Vector3[] corners = new Vector3[0];
        NavMeshPathStatus pathStatus = NavMeshPathStatus.PathInvalid;

        public NavMeshPath() { }
        public NavMeshPathStatus status { get { return pathStatus; } }

        internal void Straight(Vector3 from, Vector3 to)
        {
            corners = new[] { from, to };
            pathStatus = NavMeshPathStatus.PathComplete;
        }
        internal void Clear() { corners = new Vector3[0]; pathStatus = NavMeshPathStatus.PathInvalid; }
    }

    // Static queries (an object of it, as Unity 4 has, only holds a place in a script's fields).
    public sealed class NavMesh : Object
    {
        NavMesh() { }

        // The built-in navigation layers, then the project's own in the order this stand-in gives
        // them (the names the game's scripts ask for); any other name is unknown (-1).
        static readonly string[] layerNames =
        {
            "Default", "Not Walkable", "Jump",
            "noMech", "Ob1", "Ob2", "Ob3", "Ob4", "Ob5", "Ob6", "Ob7", "Ob8", "Bridge1"
        };
        public static int GetNavMeshLayerFromName(string layerName) { return Array.IndexOf(layerNames, layerName); }

        // Every point is on the mesh, in the Default layer: it is found where it is, if the mask
        // allows that layer.
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int allowedMask)
        {
            bool ok = (allowedMask & 1) != 0;
            hit = new NavMeshHit { position = sourcePosition, distance = 0f, hit = ok };
            return ok;
        }
        internal static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int passableMask, NavMeshPath path)
        {
            if (path == null) return false;
            if ((passableMask & 1) == 0) { path.Clear(); return false; }
            path.Straight(sourcePosition, targetPosition);
            return true;
        }
        // Nothing blocks a straight line on an open mesh: no hit; the point reached is the target.
        internal static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int passableMask)
        {
            hit = new NavMeshHit { position = targetPosition, distance = (targetPosition - sourcePosition).magnitude, hit = false };
            return false;
        }
    }

    // An agent walks straight to its destination at `speed` (no acceleration), turning to face its
    // way at `angularSpeed` degrees a second, until it is within stoppingDistance of it; on
    // reaching it its path is done (hasPath false). Stop halts it on its path; a new destination
    // (or path) sets it going again, as Unity 4's agents did.
    public sealed class NavMeshAgent : Behaviour
    {
        public float speed = 3.5f, angularSpeed = 120f, acceleration = 8f, stoppingDistance;
        public float radius = 0.5f, height = 2f, baseOffset;
        public int avoidancePriority = 50;
        public int walkableMask = -1;
        public ObstacleAvoidanceType obstacleAvoidanceType = ObstacleAvoidanceType.HighQualityObstacleAvoidance;

        bool havePath, stopped, destinationSet;
        Vector3 target, moved;
        NavMeshPathStatus status = NavMeshPathStatus.PathInvalid;

        // Where the agent stands (a component made with `new`, on no object, stands at the origin).
        Vector3 Here { get { return gameObject ? transform.position : Vector3.zero; } }

        public Vector3 destination
        {
            get { return destinationSet ? target : Here; }
            set { SetDestination(value); }
        }
        // Only an enabled agent on an active object takes a destination.
        public bool SetDestination(Vector3 target)
        {
            if (!enabled || !Geo.Live(this)) return false;
            this.target = target;
            destinationSet = havePath = true;
            stopped = false;
            status = NavMeshPathStatus.PathComplete;
            return true;
        }
        public bool SetPath(NavMeshPath path)
        {
            if (path == null || path.corners.Length == 0 || path.status == NavMeshPathStatus.PathInvalid) { ResetPath(); return false; }
            bool ok = SetDestination(path.corners[path.corners.Length - 1]);
            if (ok) status = path.status;
            return ok;
        }
        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path) { return NavMesh.CalculatePath(Here, targetPosition, walkableMask, path); }
        public bool Raycast(Vector3 targetPosition, out NavMeshHit hit) { return NavMesh.Raycast(Here, targetPosition, out hit, walkableMask); }
        public void ResetPath() { havePath = false; status = NavMeshPathStatus.PathInvalid; moved = Vector3.zero; }
        public void Stop() { stopped = true; moved = Vector3.zero; }

        public bool hasPath { get { return havePath; } }
        public NavMeshPathStatus pathStatus { get { return status; } }
        public float remainingDistance { get { return havePath ? (target - Here).magnitude : 0f; } }
        // The velocity of the agent's last step.
        public Vector3 velocity { get { return moved; } }

        // A disabled agent leaves the crowd and loses its path.
        void OnDisable() { ResetPath(); stopped = false; }

        void Update()
        {
            float dt = Time.deltaTime;
            moved = Vector3.zero;
            if (!havePath || stopped || dt <= 0f) return;
            Vector3 here = transform.position;
            Vector3 to = target - here;
            float dist = to.magnitude;
            if (dist <= stoppingDistance && dist > 1e-4f) return;
            float step = Math.Min(speed * dt, dist);
            if (step >= dist - 1e-4f)
            {
                // Arrived: the path is done.
                Face(to, dt);
                transform.position = target;
                moved = dist > 0f ? to / dt : Vector3.zero;
                havePath = false;
                return;
            }
            Vector3 delta = to * (step / dist);
            Face(delta, dt);
            transform.position = here + delta;
            moved = delta / dt;
        }
        void Face(Vector3 way, float dt)
        {
            var flat = new Vector3(way.x, 0f, way.z);
            if (flat.sqrMagnitude < 1e-10f) return;
            Quaternion from = transform.rotation, want = Quaternion.LookRotation(flat, new Vector3(0f, 1f, 0f));
            float dot = Math.Min(1f, Math.Abs(Quaternion.Dot(from, want)));
            float angle = (float)(Math.Acos(dot) * 2.0 * 180.0 / Math.PI), max = angularSpeed * dt;
            transform.rotation = angle <= max || angle < 1e-3f ? want : Quaternion.Slerp(from, want, max / angle);
        }
    }

    // Blocks agents on a baked mesh; an open mesh has nothing to block, so it only is.
    public sealed class NavMeshObstacle : Behaviour { }
}
