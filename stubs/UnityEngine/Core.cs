// Stand-in for the Unity engine: Time, Input, Application, Debug, Mathf, Random, Vector3 and
// WaitForSeconds, as the game's scripts use them. Messages print to standard output.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>The last frame's seconds times timeScale.</summary>
        public static float deltaTime;
        /// <summary>The scaled seconds since the run began.</summary>
        public static float time;
        public static float timeScale = 1;
    }

    public enum KeyCode
    {
        /// <summary>
        /// Only Escape exists here, whereas Unity's KeyCode names every key.
        /// </summary>
        Escape
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> released = new HashSet<KeyCode>();

        public static bool GetKeyUp(KeyCode key)
        {
            return released.Contains(key);
        }

        /// <summary>Host hook: the key is let go in the coming frame.</summary>
        public static void ReleaseKey(KeyCode key)
        {
            released.Add(key);
        }

        internal static void EndFrame()
        {
            released.Clear();
        }
    }

    public static class Application
    {
        /// <summary>Host hook: set once Quit was called.</summary>
        public static bool quitRequested;

        public static void Quit()
        {
            // In Unity, Quit ends the player. This stub only prints and sets a flag, and the game
            // keeps running until the host reads it.
            Console.WriteLine("Application.Quit");
            quitRequested = true;
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("Application.OpenURL " + url);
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
            Console.WriteLine("error: " + message);
        }
    }

    public static class Mathf
    {
        static readonly int[] permutation = Permutation();

        /// <summary>Rounds to the nearest whole number, a half to the even one.</summary>
        public static float Round(float f)
        {
            return (float)Math.Round(f);
        }

        public static float Lerp(float a, float b, float t)
        {
            return a + (b - a) * Math.Clamp(t, 0f, 1f);
        }

        /// <summary>Smooth gradient noise over the plane, in 0..1.</summary>
        public static float PerlinNoise(float x, float y)
        {
            // The gradient table is a shuffle with a fixed seed, so the noise is smooth and
            // repeatable, but its values are not Unity's at the same point.
            int xi = (int)Math.Floor(x) & 255, yi = (int)Math.Floor(y) & 255;
            float xf = x - (float)Math.Floor(x), yf = y - (float)Math.Floor(y);
            float u = Fade(xf), v = Fade(yf);
            int a = permutation[xi] + yi, b = permutation[xi + 1] + yi;
            float bottom = Lerp(Gradient(permutation[a], xf, yf), Gradient(permutation[b], xf - 1, yf), u);
            float top = Lerp(Gradient(permutation[a + 1], xf, yf - 1), Gradient(permutation[b + 1], xf - 1, yf - 1), u);
            return Math.Clamp((Lerp(bottom, top, v) + 1) / 2, 0f, 1f);
        }

        static float Fade(float t)
        {
            return t * t * t * (t * (t * 6 - 15) + 10);
        }

        static float Gradient(int hash, float x, float y)
        {
            return ((hash & 1) == 0 ? x : -x) + ((hash & 2) == 0 ? y : -y);
        }

        static int[] Permutation()
        {
            var random = new System.Random(0);
            var order = Enumerable.Range(0, 256).OrderBy(_ => random.Next()).ToArray();
            return order.Concat(order).ToArray();
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>
        /// This never gives 1, whereas Unity's value can.
        /// </summary>
        public static float value => (float)random.NextDouble();

        /// <summary>A whole number from min up to, not including, max.</summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up => new Vector3(0, 1, 0);

        public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);

        public Vector3 normalized => magnitude == 0 ? new Vector3() : this * (1 / magnitude);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
