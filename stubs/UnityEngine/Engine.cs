// Stand-in for the Unity engine's player loop: the host (the example or a test) runs one frame at
// a time, and this file clones objects for Instantiate and loads scenes. It is no renderer and no
// physics engine: contacts are delivered by the host through GameObject.SendMessage.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        internal class Invocation
        {
            public MonoBehaviour target;
            public string method;
            public float due, rate;
        }

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<GameObject> destroying = new List<GameObject>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly HashSet<int> pressed = new HashSet<int>();
        internal static string loading;
        internal static string activeScene = "";
        private static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        /// <summary>
        /// Runs one frame of delta unscaled seconds: Start, Update, due invokes, coroutines, then
        /// the frame's Destroy calls and a scene load asked for in the frame.
        /// </summary>
        public static void Frame(float delta)
        {
            Time.deltaTime = delta * Time.timeScale;
            Time.time += Time.deltaTime;
            var behaviours = Behaviours(Active()).ToList();
            foreach (var b in behaviours.Where(b => !b.started))
            {
                if (Live(b))
                {
                    b.started = true;
                    Call(b, "Start");
                }
            }
            foreach (var b in behaviours.Where(b => b.started))
            {
                if (Live(b))
                {
                    Call(b, "Update");
                }
            }
            foreach (var invocation in invokes.Where(i => i.due <= Time.time).ToList())
            {
                if (invocation.rate < 0)
                {
                    invokes.Remove(invocation);
                }
                else
                {
                    invocation.due += invocation.rate;
                }
                Call(invocation.target, invocation.method);
            }
            // The scripts' coroutines only yield WaitForEndOfFrame, so each resumes here.
            foreach (var coroutine in coroutines.ToList())
            {
                // Each routine advances one step per frame whatever it yielded, where Unity
                // honours WaitForSeconds, null or nested coroutines.
                if (coroutines.Contains(coroutine) && !coroutine.routine.MoveNext())
                {
                    coroutines.Remove(coroutine);
                }
            }
            while (destroying.Count > 0)
            {
                var g = destroying[0];
                destroying.RemoveAt(0);
                Remove(g);
            }
            if (loading != null)
            {
                var name = loading;
                loading = null;
                foreach (var root in scene.Where(g => g.transform.parent == null).ToList())
                {
                    Remove(root);
                }
                activeScene = name;
                SceneManager.Loaded(name);
            }
            pressed.Clear();
        }

        /// <summary>
        /// Makes an object that stays outside the scene, to serve as an Instantiate original.
        /// </summary>
        public static GameObject Prefab(string name)
        {
            return new GameObject(name, false);
        }

        /// <summary>
        /// Presses a mouse button for the next frame.
        /// </summary>
        public static void PressMouseButton(int button)
        {
            pressed.Add(button);
        }

        /// <summary>
        /// Empties the scene and puts time, input, invokes and prefs back.
        /// </summary>
        public static void Reset()
        {
            foreach (var g in scene)
            {
                g.destroyed = true;
            }
            scene.Clear();
            destroying.Clear();
            invokes.Clear();
            coroutines.Clear();
            pressed.Clear();
            loading = null;
            activeScene = "";
            Time.time = Time.deltaTime = 0;
            Time.timeScale = 1;
            PlayerPrefs.prefs.Clear();
        }

        internal static IEnumerable<GameObject> Active()
        {
            return scene.Where(g => g.activeInHierarchy);
        }

        internal static IEnumerable<GameObject> Tree(GameObject root)
        {
            return new[] { root }.Concat(root.transform.children.ToList().SelectMany(t => Tree(t.gameObject)));
        }

        internal static IEnumerable<MonoBehaviour> Behaviours(IEnumerable<GameObject> objects)
        {
            return objects.SelectMany(g => g.components).OfType<MonoBehaviour>();
        }

        internal static IEnumerable<MonoBehaviour> Behaviours(GameObject root)
        {
            return Behaviours(Tree(root));
        }

        private static bool Live(MonoBehaviour b)
        {
            return b.enabled && b.gameObject.inScene && b.gameObject.activeInHierarchy;
        }

        /// <summary>
        /// Calls an engine message or an invoked method by name, private too; nothing if absent.
        /// </summary>
        internal static void Call(MonoBehaviour b, string name, params object[] args)
        {
            var key = (b.GetType(), name, args.Length);
            if (!methods.TryGetValue(key, out var method))
            {
                for (var type = b.GetType(); method == null && type != null; type = type.BaseType)
                {
                    // A method is found only with exactly as many parameters as arguments, and a
                    // miss does nothing; Unity's SendMessage also reaches a parameterless method
                    // and by default logs an error when nothing receives it.
                    method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                }
                methods[key] = method;
            }
            // An exception from the method reaches the host and ends the frame, where Unity logs
            // it and goes on; a message returning IEnumerator is only called, not run as a
            // coroutine as Unity would.
            method?.Invoke(b, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        /// <summary>
        /// Puts an object and its children into the scene; their active behaviours get Awake.
        /// </summary>
        internal static void Enter(GameObject root)
        {
            foreach (var g in Tree(root))
            {
                g.inScene = true;
                scene.Add(g);
            }
            Awaken(root);
        }

        internal static void Awaken(GameObject root)
        {
            // No OnEnable is sent, though Unity sends it after Awake when a behaviour becomes
            // active.
            foreach (var b in Behaviours(root).Where(b => !b.awoken && b.gameObject.activeInHierarchy).ToList())
            {
                b.awoken = true;
                Call(b, "Awake");
            }
        }

        internal static void Disable(MonoBehaviour b)
        {
            // OnDisable reaches an awoken behaviour even when enabled is false; Unity sends it
            // only to an enabled one.
            if (b.awoken)
            {
                Call(b, "OnDisable");
            }
            coroutines.RemoveAll(c => c.owner == b);
        }

        private static void Remove(GameObject root)
        {
            if (root.destroyed || !root.inScene)
            {
                return;
            }
            foreach (var b in Behaviours(root).Where(b => b.gameObject.activeInHierarchy).ToList())
            {
                Disable(b);
            }
            foreach (var b in Behaviours(root).Where(b => b.awoken).ToList())
            {
                Call(b, "OnDestroy");
            }
            foreach (var g in Tree(root).ToList())
            {
                g.destroyed = true;
                scene.Remove(g);
            }
            root.transform.parent = null;
            invokes.RemoveAll(i => i.target.gameObject.destroyed);
        }

        /// <summary>
        /// Copies the object with its children and components, public and [SerializeField]
        /// fields included, pointing references inside the copy at the copy's own parts.
        /// </summary>
        internal static GameObject Clone(GameObject original, Vector3 position, Quaternion rotation, Transform parent)
        {
            var copies = new Dictionary<Object, Object>();
            var clone = Copy(original, null, copies);
            clone.name = original.name + "(Clone)";
            foreach (var pair in copies)
            {
                if (pair.Key is Component from && !(from is Transform))
                {
                    for (var type = from.GetType(); type != typeof(Component); type = type.BaseType)
                    {
                        foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        {
                            if (field.IsPublic || field.IsDefined(typeof(SerializeField)))
                            {
                                var value = field.GetValue(from);
                                // Values that are not Objects, arrays and lists too, are shared
                                // with the original and not remapped, where Unity deep-copies
                                // serialized collections; public fields are copied even when Unity
                                // would not serialize them.
                                field.SetValue(pair.Value, value is Object o && copies.TryGetValue(o, out var own) ? own : value);
                            }
                        }
                    }
                }
            }
            clone.transform.parent = parent;
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            Enter(clone);
            return clone;
        }

        private static GameObject Copy(GameObject original, Transform parent, Dictionary<Object, Object> copies)
        {
            var copy = new GameObject(original.name, false) { tag = original.tag };
            copy.SetActive(original.activeSelf);
            copy.transform.parent = parent;
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.rotation = original.transform.rotation;
            copies[original] = copy;
            copies[original.transform] = copy.transform;
            foreach (var component in original.components.Where(c => !(c is Transform)))
            {
                copies[component] = copy.Attach((Component)Activator.CreateInstance(component.GetType()));
            }
            foreach (var child in original.transform.children)
            {
                Copy(child.gameObject, copy.transform, copies);
            }
            return copy;
        }
    }
}
