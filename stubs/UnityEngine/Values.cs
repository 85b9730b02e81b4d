// Stand-in for the Unity engine's values and services (vectors, colours, Random, Time, Debug,
// PlayerPrefs, Resources): plain behaviour, kept in memory for the run.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;
        public static readonly Vector2 zero = new Vector2(0, 0);

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y, 0);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion
    {
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;
    }

    public struct Color32
    {
        public byte r;
        public byte g;
        public byte b;
        public byte a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static implicit operator Color(Color32 c)
        {
            return new Color { r = c.r / 255f, g = c.g / 255f, b = c.b / 255f, a = c.a / 255f };
        }
    }

    // One generator with a fixed seed, so that a run of the host repeats.
    public static class Random
    {
        static System.Random generator = new System.Random(1);

        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }

        public static float Range(float min, float max)
        {
            return min + (max - min) * (float)generator.NextDouble();
        }
    }

    public static class Time
    {
        // The seconds of this frame, set by the host.
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, float> floats = new Dictionary<string, float>();

        public static float GetFloat(string key)
        {
            float value;
            return floats.TryGetValue(key, out value) ? value : 0;
        }

        public static void SetFloat(string key, float value)
        {
            floats[key] = value;
        }

        public static void DeleteAll()
        {
            floats.Clear();
        }
    }

    public static class Resources
    {
        // The image Resources/<path>.png beside the build output, as an asset named path.
        public static T Load<T>(string path) where T : Object, new()
        {
            if (!File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")))
            {
                return null;
            }
            return new T { name = path };
        }
    }
}
