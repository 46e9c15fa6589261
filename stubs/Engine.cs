// Stand-in for the Unity engine's static services: not the engine, only what the scripts, the
// example and the tests call. The host (the example, a test) sets the frame's time and reads the
// level asked for.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        /// <summary>The frame's time, set by the host.</summary>
        public static float unscaledDeltaTime;

        public static float deltaTime
        {
            get { return unscaledDeltaTime * timeScale; }
        }
    }

    /// <summary>Kept in memory only.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            int value;
            return ints.TryGetValue(key, out value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static string loadedLevelName;
        /// <summary>The level that the last LoadLevel asked for, by index or by name; the host loads it.</summary>
        public static object requestedLevel;

        public static void LoadLevel(int index)
        {
            Load(index);
        }

        public static void LoadLevel(string name)
        {
            Load(name);
        }

        static void Load(object level)
        {
            requestedLevel = level;
            GameObject.scene.Clear();
        }
    }
}
