// Stand-in for the Unity engine's player loop. The host calls Frame once a frame: a scene load
// asked for since the last frame happens first, then Awake for scripts on shown objects that have
// not woken, Start, Update, the coroutines, and last the objects destroyed this frame leave, each
// woken script's OnDestroy called first.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public int frame;
            public float wakeTime;
        }

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<GameObject> doomed = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<Action> later = new List<Action>();
        static int frameCount;

        /// <summary>Every object in the loaded scenes, in the order they were made.</summary>
        public static IEnumerable<GameObject> Live => objects;

        /// <summary>Runs one frame of the given length in seconds, before Time.timeScale.</summary>
        public static void Frame(float seconds)
        {
            SceneManager.LoadPending();
            frameCount++;
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            var calls = later.ToList();
            later.Clear();
            calls.ForEach(call => call());

            var scripts = Live.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (var script in scripts.Where(s => !s.awoken && s.gameObject.activeInHierarchy))
            {
                script.awoken = true;
                Call(script, "Awake");
            }
            foreach (var script in scripts.Where(s => s.awoken && !s.started && Runs(s)))
            {
                script.started = true;
                if (Call(script, "Start") is IEnumerator routine)
                    StartCoroutine(script, routine);
            }
            foreach (var script in scripts.Where(s => s.started && Runs(s)))
                Call(script, "Update");

            foreach (var routine in routines.ToList())
            {
                if (routine.owner.destroyed || !routine.owner.gameObject.activeInHierarchy)
                    routines.Remove(routine);
                else if (frameCount > routine.frame && Time.time >= routine.wakeTime - 0.0001f && !Advance(routine))
                    routines.Remove(routine);
            }

            foreach (var gone in doomed.ToList())
                Remove(gone);
            doomed.Clear();
            Input.EndFrame();
        }

        /// <summary>Destroys every object, kept ones too, and forgets the build list: a new run.</summary>
        public static void Reset()
        {
            foreach (var o in objects.ToList())
                Remove(o);
            doomed.Clear();
            routines.Clear();
            later.Clear();
            SceneManager.Clear();
            Time.time = 0;
            Time.deltaTime = 0;
            Time.timeScale = 1;
            Application.quitRequested = false;
            Input.EndFrame();
        }

        /// <summary>Runs an SDK's callback at the start of the next frame, as a reply comes in later.</summary>
        internal static void Later(Action call)
        {
            later.Add(call);
        }

        internal static void Add(GameObject o)
        {
            objects.Add(o);
        }

        internal static void Destroy(Object obj)
        {
            if (obj is GameObject o)
                doomed.Add(o);
        }

        internal static void KeepOnLoad(Object target)
        {
            if (target is GameObject o)
                o.keptOnLoad = true;
        }

        /// <summary>Destroys at once every object that was not kept with DontDestroyOnLoad.</summary>
        internal static void UnloadScene()
        {
            foreach (var o in objects.Where(o => o.transform.parent == null && !o.keptOnLoad).ToList())
                Remove(o);
        }

        static void Remove(GameObject o)
        {
            foreach (var child in o.transform.children.ToList())
                Remove(child.gameObject);
            o.transform.parent = null;
            foreach (var script in o.components.OfType<MonoBehaviour>().Where(s => s.awoken))
                Call(script, "OnDestroy");
            o.destroyed = true;
            o.components.ForEach(c => c.destroyed = true);
            objects.Remove(o);
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            var routine = new Routine { owner = owner, body = body };
            if (Advance(routine))
                routines.Add(routine);
        }

        /// <summary>Runs a coroutine to its next yield; false when it has ended.</summary>
        static bool Advance(Routine routine)
        {
            try
            {
                if (!routine.body.MoveNext())
                    return false;
            }
            catch (Exception e)
            {
                Debug.LogError(e.ToString());
                return false;
            }
            routine.frame = frameCount;
            routine.wakeTime = routine.body.Current is WaitForSeconds wait ? Time.time + wait.seconds : 0;
            return true;
        }

        static bool Runs(MonoBehaviour script)
        {
            return script.enabled && script.gameObject.activeInHierarchy;
        }

        static object Call(MonoBehaviour script, string name)
        {
            var method = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return method == null ? null : Invoke(script, method, null);
        }

        /// <summary>Calls a script's method; an exception is logged and the frame goes on, as in Unity.</summary>
        internal static object Invoke(MonoBehaviour script, MethodInfo method, object[] args)
        {
            try
            {
                return method.Invoke(script, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException.ToString());
                return null;
            }
        }
    }
}
