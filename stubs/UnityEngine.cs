// Stand-in for the Unity engine, which is not on these machines: only the members the scripts use.
// The host sets Time.time; PlayerPrefs keeps its strings in memory for the life of the process.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Renderer renderer = new Renderer();
    }

    public class Renderer
    {
        public Material material = new Material();
    }

    public class Material
    {
        public Vector2 mainTextureOffset;
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public static class Time
    {
        public static float time;
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        public static string GetString(string key, string defaultValue)
        {
            return Values.TryGetValue(key, out string value) ? value : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value;
        }
    }
}
