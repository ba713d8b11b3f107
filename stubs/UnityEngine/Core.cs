// Stand-in for the Unity engine's value types and static services (Vector2, Vector3, Quaternion,
// Time, Random, PlayerPrefs, Resources, Debug, Input, Application, WaitForSeconds). Not the engine:
// plain versions with only the members the game's scripts call.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
        public override string ToString() { return "(" + x + ", " + y + ")"; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
    }

    public struct Quaternion
    {
        public static Quaternion identity { get { return new Quaternion(); } }
    }

    public static class Time
    {
        /// <summary>The current frame's step, set by Host.Frame.</summary>
        public static float deltaTime { get; internal set; }
    }

    public static class Random
    {
        static System.Random draws = new System.Random();

        public static void InitState(int seed) { draws = new System.Random(seed); }

        /// <summary>From min to max, leaving out max.</summary>
        public static int Range(int min, int max) { return max <= min ? min : draws.Next(min, max); }

        /// <summary>From min to max, both included.</summary>
        public static float Range(float min, float max)
        {
            int step = draws.Next(0, 1000001);
            return step == 1000000 ? max : min + (max - min) * (step / 1000000f);
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> store = new Dictionary<string, object>();

        public static int GetInt(string key) { return store.TryGetValue(key, out object v) && v is int i ? i : 0; }
        public static float GetFloat(string key) { return store.TryGetValue(key, out object v) && v is float f ? f : 0f; }
        public static string GetString(string key) { return store.TryGetValue(key, out object v) && v is string s ? s : ""; }
        public static void SetInt(string key, int value) { store[key] = value; }
        public static void SetFloat(string key, float value) { store[key] = value; }
        public static void SetString(string key, string value) { store[key] = value ?? ""; }
        public static void DeleteKey(string key) { store.Remove(key); }
        public static void DeleteAll() { store.Clear(); }
    }

    public static class Resources
    {
        static readonly Dictionary<string, GameObject> loaded = new Dictionary<string, GameObject>();

        /// <summary>A blank prefab (a GameObject named after the file, with an Animator) for a file
        /// under Resources/ beside the program, or null where there is none.</summary>
        public static Object Load(string path)
        {
            if (loaded.TryGetValue(path, out GameObject asset)) return asset;
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path) ?? "");
            string file = Path.GetFileName(path);
            if (!Directory.Exists(folder) || Directory.GetFiles(folder, file + ".*").Length == 0) return null;
            asset = Host.Prefab(file);
            asset.AddComponent<Animator>();
            loaded[path] = asset;
            return asset;
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public enum KeyCode { UpArrow, DownArrow, RightArrow, LeftArrow }

    public static class Input
    {
        /// <summary>True while the host holds the key down (Host.SetKey).</summary>
        public static bool GetKey(KeyCode key) { return Host.held.Contains(key); }
    }

    public static class Application
    {
        public static void Quit() { Host.QuitRequested = true; }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}
