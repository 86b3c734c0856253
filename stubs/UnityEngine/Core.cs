// Stand-in for Unity's core types and static services (UnityEngine): only the members the game's
// scripts, the example host and the tests call. Nothing is rendered and nothing is opened.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z = 0)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static float Distance(Vector3 a, Vector3 b)
        {
            var d = a - b;
            return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public static Quaternion identity
        {
            get { return new Quaternion { w = 1 }; }
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        /// <summary>
        /// Excludes max; returns min when the two are equal.
        /// </summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }

        /// <summary>
        /// Includes both ends.
        /// </summary>
        public static float Range(float min, float max)
        {
            return min + (max - min) * (random.Next(0x1000001) / (float)0x1000000);
        }

        /// <summary>
        /// A uniformly random orientation.
        /// </summary>
        public static Quaternion rotation
        {
            get
            {
                var u = random.NextDouble();
                var a = 2 * Math.PI * random.NextDouble();
                var b = 2 * Math.PI * random.NextDouble();
                return new Quaternion
                {
                    x = (float)(Math.Sqrt(1 - u) * Math.Sin(a)),
                    y = (float)(Math.Sqrt(1 - u) * Math.Cos(a)),
                    z = (float)(Math.Sqrt(u) * Math.Sin(b)),
                    w = (float)(Math.Sqrt(u) * Math.Cos(b)),
                };
            }
        }
    }

    /// <summary>
    /// Scaled time: the host's frame delta times timeScale.
    /// </summary>
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1;
    }

    public static class Mathf
    {
        public static int CeilToInt(float f)
        {
            return (int)Math.Ceiling(f);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    /// <summary>
    /// Only says on the console what it was asked; nothing quits and nothing is opened.
    /// </summary>
    public static class Application
    {
        public static event Action quitting;

        public static void Quit()
        {
            Console.WriteLine("Application.Quit");
            quitting?.Invoke();
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("Application.OpenURL " + url);
        }
    }

    public static class Input
    {
        /// <summary>
        /// True in the frame after the host pressed the button (Engine.PressMouseButton).
        /// </summary>
        public static bool GetMouseButtonDown(int button)
        {
            return Engine.pressed.Contains(button);
        }
    }

    /// <summary>
    /// Kept in memory only.
    /// </summary>
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, string> prefs = new Dictionary<string, string>();

        public static string GetString(string key, string defaultValue)
        {
            return prefs.TryGetValue(key, out var value) ? value : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            prefs[key] = value;
        }
    }

    public static class Screen
    {
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    public sealed class WaitForEndOfFrame
    {
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
    }

    /// <summary>
    /// Rigidbodies are not simulated: a push is only summed up.
    /// </summary>
    public class Rigidbody : Component
    {
        /// <summary>
        /// Sum of the explosion forces this body received.
        /// </summary>
        public float forceReceived { get; private set; }

        /// <summary>
        /// The full force at the centre, falling off linearly to none at radius and beyond.
        /// </summary>
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius)
        {
            var distance = Vector3.Distance(transform.position, explosionPosition);
            if (distance < explosionRadius)
            {
                forceReceived += explosionForce * (1 - distance / explosionRadius);
            }
        }
    }

    public class Material
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Renderer : Component
    {
        private Material _material;

        /// <summary>
        /// This renderer's own material.
        /// </summary>
        public Material material
        {
            get { return _material ?? (_material = new Material()); }
        }
    }

    public class Collider : Component
    {
    }

    public class Collider2D : Component
    {
    }

    /// <summary>
    /// Made by the host around the other object of a contact.
    /// </summary>
    public class Collision2D
    {
        public Collision2D(GameObject other)
        {
            gameObject = other;
        }

        public GameObject gameObject { get; }
    }
}
