// Stand-in for the Unity engine's player loop. The engine is not here: this small host gives a host
// program or a test what the engine gives a player, and no more: open a scene by name, run frames
// with a step, make two objects touch, pause or quit the application, press a key, and hold prefab
// assets that are not part of any scene. It calls the scripts' messages by name, as the engine does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Host
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(Object target, float at)> doomed = new List<(Object, float)>();
        static readonly List<(MonoBehaviour owner, IEnumerator routine, float resumeAt)> routines = new List<(MonoBehaviour, IEnumerator, float)>();
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        static string sceneToLoad;
        static float now;

        /// <summary>Exceptions the scripts threw; the engine logs them and goes on, and so does this host.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        /// <summary>Set when a script calls Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>Opens a scene now: the current scene's objects go (DontDestroyOnLoad ones stay).</summary>
        public static void OpenScene(string name)
        {
            sceneToLoad = null;
            foreach (GameObject go in objects.ToArray())
                if (go.transform.parent == null && !go.keptOnLoad) Kill(go);
            SceneManager.active = new Scene(name);
        }

        /// <summary>A prefab asset: not in any scene, never updated, only a model for Instantiate.</summary>
        public static GameObject Prefab(string name) { return new GameObject(name, true); }

        /// <summary>Runs one frame of the given length.</summary>
        public static void Frame(float step)
        {
            Time.deltaTime = step;
            now += step;
            foreach (MonoBehaviour b in Behaviours())
                if (!b.started && b.isActiveAndEnabled) { b.started = true; Start(b); }
            foreach (MonoBehaviour b in Behaviours())
                if (b.started && b.isActiveAndEnabled) Send(b, "Update");
            foreach (var r in routines.ToArray())
                if (!r.owner || !r.owner.gameObject.activeInHierarchy) routines.Remove(r);
                else if (r.resumeAt <= now + 1e-6f) { routines.Remove(r); Step(r.owner, r.routine); }
            foreach (var d in doomed.ToArray())
                if (d.at <= now + 1e-6f) { doomed.Remove(d); Kill(d.target); }
            if (sceneToLoad != null) OpenScene(sceneToLoad);
        }

        /// <summary>Runs count frames of the given length.</summary>
        public static void Frames(int count, float step) { for (int i = 0; i < count; i++) Frame(step); }

        /// <summary>The two objects touch: both get OnCollisionEnter2D, then OnCollisionStay2D. Both need a live collider.</summary>
        public static void Touch(GameObject a, GameObject b)
        {
            if (!a || !b || !a.activeInHierarchy || !b.activeInHierarchy) return;
            if (a.GetComponent<Collider2D>() == null || b.GetComponent<Collider2D>() == null) return;
            foreach (string message in new[] { "OnCollisionEnter2D", "OnCollisionStay2D" })
            {
                SendAll(a, message, new Collision2D(b));
                SendAll(b, message, new Collision2D(a));
            }
        }

        /// <summary>The application is paused (true) or resumed (false).</summary>
        public static void Pause(bool paused) { foreach (MonoBehaviour b in Behaviours()) if (b.gameObject.activeInHierarchy) Send(b, "OnApplicationPause", paused); }

        /// <summary>The application quits.</summary>
        public static void Quit() { foreach (MonoBehaviour b in Behaviours()) if (b.gameObject.activeInHierarchy) Send(b, "OnApplicationQuit"); }

        /// <summary>Holds a key down (true) or lets it go (false).</summary>
        public static void SetKey(KeyCode key, bool down) { if (down) held.Add(key); else held.Remove(key); }

        internal static void LoadScene(string name) { sceneToLoad = name; }

        internal static void Register(GameObject go) { objects.Add(go); }

        internal static GameObject FindWithTag(string tag)
        {
            foreach (GameObject go in objects) if (go.tag == tag && go.Alive && go.activeInHierarchy) return go;
            return null;
        }

        internal static void Awake(Component c)
        {
            if (c is MonoBehaviour b && !b.awoken) { b.awoken = true; Send(b, "Awake"); }
        }

        internal static void AwakeTree(GameObject go)
        {
            foreach (Component c in go.components.ToArray()) Awake(c);
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeInHierarchy) AwakeTree(child.gameObject);
        }

        internal static void ScheduleDestroy(Object target, float delay) { doomed.Add((target, now + delay)); }

        internal static Object Clone(Object original, Vector3? position)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = Copy(source, map);
            foreach (Object o in map.Values) if (o is Component c) Remap(c, map);
            if (position.HasValue) copy.transform.position = position.Value;
            if (copy.activeInHierarchy) AwakeTree(copy);
            return map[original];
        }

        static GameObject Copy(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(map.Count == 0 ? source.name + "(Clone)" : source.name);
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.tag = source.tag;
            copy.SetActiveQuietly(source.activeSelf);
            copy.transform.localPosition = source.transform.localPosition;
            foreach (Component c in source.components)
            {
                if (c is Transform || !c.Alive) continue;
                Component clone = (Component)c.CloneShallow();
                clone.gameObject = copy;
                if (clone is MonoBehaviour b) { b.awoken = false; b.started = false; }
                clone.AfterClone();
                copy.components.Add(clone);
                map[c] = clone;
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = Copy(child.gameObject, map);
                childCopy.transform.parent = copy.transform;
                copy.transform.children.Add(childCopy.transform);
            }
            return copy;
        }

        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.GetValue(c) is Object o && map.TryGetValue(o, out Object mapped)) f.SetValue(c, mapped);
        }

        static void Kill(Object target)
        {
            if (target.destroyed) return;
            if (target is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) Kill(child.gameObject);
                if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
                foreach (Component c in go.components) c.destroyed = true;
                objects.Remove(go);
            }
            else if (target is Component c && !(c is Transform))
                c.gameObject.components.Remove(c);
            target.destroyed = true;
        }

        static List<MonoBehaviour> Behaviours()
        {
            var list = new List<MonoBehaviour>();
            foreach (GameObject go in objects.ToArray())
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour b && b.Alive) list.Add(b);
            return list;
        }

        static void Start(MonoBehaviour b)
        {
            if (Send(b, "Start") is IEnumerator routine) Step(b, routine);
        }

        static void Step(MonoBehaviour owner, IEnumerator routine)
        {
            try
            {
                if (!routine.MoveNext()) return;
                float wait = routine.Current is WaitForSeconds w ? w.seconds : 0f;
                routines.Add((owner, routine, now + wait));
            }
            catch (Exception e) { Report(e); }
        }

        static void SendAll(GameObject go, string message, params object[] args)
        {
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour b && b.Alive) Send(b, message, args);
        }

        static object Send(MonoBehaviour b, string message, params object[] args)
        {
            MethodInfo m = b.Message(message);
            if (m == null || m.GetParameters().Length != args.Length) return null;
            try { return m.Invoke(b, args); }
            catch (TargetInvocationException e) { Report(e.InnerException); return null; }
        }

        static void Report(Exception e)
        {
            Errors.Add(e);
            Console.Error.WriteLine(e.GetType().Name + ": " + e.Message + Environment.NewLine + e.StackTrace);
        }
    }
}
