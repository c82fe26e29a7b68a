// Stands in for the Unity engine: the frame loop. The host builds a scene, then calls Frame() once a frame.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Runs the world one frame at a time for the host. Each frame it calls Start and Update on
    /// live behaviours, resumes due coroutines, moves bodies by their velocity, sends trigger
    /// messages and removes doomed objects. It then swaps in any requested scene and rolls input
    /// over. Reset comes before a scene is built.
    /// </summary>
    public static class Engine
    {
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static int frames;
        internal static string scene = "";
        internal static string nextScene;
        static List<Routine> routines = new List<Routine>();
        static Dictionary<GameObject, float> doomed = new Dictionary<GameObject, float>();
        static HashSet<(BoxCollider2D, BoxCollider2D)> touching = new HashSet<(BoxCollider2D, BoxCollider2D)>();
        const float Epsilon = 0.001f; // game times are sums of float frames

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public float wake;
        }

        // Empties the world at game time 0 and makes the named scene the active one, for the host to build.
        public static void Reset(string sceneName)
        {
            objects.Clear();
            behaviours.Clear();
            routines.Clear();
            doomed.Clear();
            touching.Clear();
            Input.held.Clear();
            Input.last.Clear();
            frames = 0;
            scene = sceneName;
            nextScene = null;
            Application.quitRequested = false;
        }

        // One frame: Start and Update, coroutines, bodies, triggers, then the end of the frame.
        public static void Frame()
        {
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
                behaviour.Call("Update");
            }
            foreach (Routine routine in routines.ToArray())
            {
                if (routine.wake <= Time.time + Epsilon)
                {
                    Step(routine);
                }
            }
            foreach (GameObject obj in objects)
            {
                Rigidbody2D body = obj.GetComponent<Rigidbody2D>();
                if (body != null)
                {
                    obj.transform.position = obj.transform.position + new Vector3(body.velocity.x, body.velocity.y, 0) * Time.deltaTime;
                }
            }
            Triggers();
            foreach (KeyValuePair<GameObject, float> entry in doomed.ToArray())
            {
                if (entry.Value <= Time.time + Epsilon)
                {
                    Remove(entry.Key);
                }
            }
            if (nextScene != null)
            {
                foreach (GameObject obj in objects.ToArray())
                {
                    Remove(obj);
                }
                scene = nextScene;
                nextScene = null;
            }
            Input.last = Input.held;
            Input.held = new Dictionary<string, float>();
            frames++;
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine routine = new Routine { owner = owner, body = body };
            routines.Add(routine);
            Step(routine);
        }

        // Runs a coroutine to its next yield: WaitForSeconds wakes it that much later, anything else next frame.
        static void Step(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                routines.Remove(routine);
                return;
            }
            WaitForSeconds wait = routine.body.Current as WaitForSeconds;
            routine.wake = Time.time + (wait != null ? wait.seconds : Time.deltaTime);
        }

        internal static void Destroy(GameObject obj, float delay)
        {
            float when = Time.time + delay;
            if (!doomed.TryGetValue(obj, out float earlier) || when < earlier)
            {
                doomed[obj] = when;
            }
        }

        static void Remove(GameObject obj)
        {
            obj.destroyed = true;
            objects.Remove(obj);
            behaviours.RemoveAll(behaviour => behaviour.gameObject == obj);
            routines.RemoveAll(routine => routine.owner.gameObject == obj);
            doomed.Remove(obj);
        }

        // Boxes that begin to overlap get OnTriggerEnter2D, those that stop get OnTriggerExit2D.
        static void Triggers()
        {
            List<BoxCollider2D> boxes = objects.Select(obj => obj.GetComponent<BoxCollider2D>()).Where(box => box != null).ToList();
            HashSet<(BoxCollider2D, BoxCollider2D)> now = new HashSet<(BoxCollider2D, BoxCollider2D)>();
            for (int i = 0; i < boxes.Count; i++)
            {
                for (int j = i + 1; j < boxes.Count; j++)
                {
                    // Any two overlapping boxes trigger here, with no check of isTrigger or of a
                    // Rigidbody2D; Unity needs both of these.
                    if (boxes[i].Overlaps(boxes[j]))
                    {
                        now.Add((boxes[i], boxes[j]));
                    }
                }
            }
            foreach ((BoxCollider2D a, BoxCollider2D b) in now.Except(touching).ToList())
            {
                Send(a.gameObject, "OnTriggerEnter2D", b);
                Send(b.gameObject, "OnTriggerEnter2D", a);
            }
            foreach ((BoxCollider2D a, BoxCollider2D b) in touching.Except(now).ToList())
            {
                Send(a.gameObject, "OnTriggerExit2D", b);
                Send(b.gameObject, "OnTriggerExit2D", a);
            }
            touching = now;
        }

        static void Send(GameObject obj, string message, Collider2D other)
        {
            if (obj.destroyed)
            {
                return;
            }
            foreach (Component component in obj.components.ToArray())
            {
                if (component is MonoBehaviour behaviour)
                {
                    behaviour.Call(message, other);
                }
            }
        }
    }

    public static class Time
    {
        /// <summary>
        /// This stub fixes deltaTime at 0.02, so game time is frames times 0.02. In Unity,
        /// deltaTime is the measured length of the last frame.
        /// </summary>
        public static float deltaTime => 0.02f;
        public static float time => Engine.frames * deltaTime;
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
