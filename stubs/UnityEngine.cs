// A plain stand-in for the Unity engine, with the members the scripts, example and tests call.
// PlayerPrefs keep ints in memory; the rest is only printed, a line each.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public void SetActive(bool value) => Console.WriteLine(value ? "object shown" : "object hidden");

        // Loads a script as the engine does, running its Awake.
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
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

        public static void SetInt(string key, int value) => Console.WriteLine($"set {key} = {ints[key] = value}");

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
