// Stand-in for the engine (UnityEngine): saved keys (in memory only), scenes, the screen, logging
// and the attribute the scripts carry. Loading a scene, opening a link and quitting write a line.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void DeleteKey(string key) => values.Remove(key);
        public static void DeleteAll() => values.Clear();
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; } = "";

        /// <summary>
        /// Unlike Unity, which replaces the objects with the new scene's, this only records the
        /// name, and every object stays.
        /// </summary>
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Console.WriteLine("LoadLevel " + name);
        }

        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
        public static void Quit() => Console.WriteLine("Quit");
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        public static int sleepTimeout = -2;
        public static int width = 1280;
        public static int height = 720;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponentAttribute : Attribute
    {
        /// <summary>
        /// The required type is ignored: unlike Unity, adding a script here never adds the
        /// components it requires.
        /// </summary>
        public RequireComponentAttribute(Type requiredComponent) { }
    }
}
