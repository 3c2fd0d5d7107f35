// A plain stand-in for the Unity engine, which is not on this machine: only the members that the
// scripts, the example and the tests call. PlayerPrefs keep their ints in memory; what the engine
// would do outside the program is printed, one line each, and nothing is opened or sent.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public void SetActive(bool value) => Console.WriteLine(value ? "object shown" : "object hidden");

        // As the engine loads a script: the component is made on this object, then its Awake runs.
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new();

        public static int GetInt(string key) => ints.GetValueOrDefault(key);

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
            Console.WriteLine($"set {key} = {value}");
        }

        public static void DeleteAll()
        {
            ints.Clear();
            Console.WriteLine("deleted all preferences");
        }
    }

    public static class Application
    {
        public static void OpenURL(string url) => Console.WriteLine($"open {url}");
    }
}

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string eventName) => Console.WriteLine($"event {eventName}");
    }
}
