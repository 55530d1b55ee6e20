// Plain stand-in for the Unity engine, which is not rebuilt: only what src/ and the example call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    static readonly List<GameObject> all = new();
    readonly List<MonoBehaviour> components = new();
    public string name, tag;
    public bool activeSelf = true;
    public Transform transform = new();
    public GameObject(string name) { this.name = name; all.Add(this); }
    public void SetActive(bool value) => Console.WriteLine(name + ((activeSelf = value) ? " shown" : " hidden"));
    public T AddComponent<T>() where T : MonoBehaviour, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Unity returns only an active object; this stub searches every object created so far,
    /// inactive ones included, and gives the newest match.
    /// </summary>
    public static GameObject FindGameObjectWithTag(string tag) => all.FindLast(o => o.tag == tag);
    public void SendMessage(string methodName)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public static void print(object message) => Console.WriteLine(message);
    /// <summary>
    /// Runs the routine to its end at once and ignores yielded waits, while Unity resumes a
    /// coroutine across frames.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
}

public record WaitForSecondsRealtime(float time);
public record struct Vector3(float x, float y, float z);

public class Transform
{
    public Vector3 position, eulerAngles;
    public void Rotate(float x, float y, float z) => eulerAngles = new(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
}

public static class PlayerPrefs
{
    static readonly Dictionary<string, int> saved = new();
    public static void SetInt(string key, int value) => saved[key] = value;
    public static int GetInt(string key, int defaultValue) => saved.GetValueOrDefault(key, defaultValue);
    public static void DeleteAll() => saved.Clear();
}

public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

public static class Application
{
    public static string lastURL;
    public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
    public static void OpenURL(string url) => Console.WriteLine("Opened " + (lastURL = url));
}

public static class Time { public static float deltaTime; }
