// Stand-in for the Unity engine: what the scripts call, and a frame loop.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// Both do nothing here; Unity's Destroy removes the object, and DontDestroyOnLoad keeps it
    /// across scene loads.
    /// </summary>
    public static void Destroy(Object target) { }
    public static void DontDestroyOnLoad(Object target) { }
}

public class GameObject : Object
{
    internal readonly List<Component> components = new();

    /// <summary>
    /// The name is dropped here, while Unity stores it as the object's name.
    /// </summary>
    public GameObject(string name) { }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        (component as MonoBehaviour)?.Attach();
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject;

    public T GetComponent<T>() where T : Component
    {
        return gameObject.components.Find(component => component is T) as T;
    }
}

public class MonoBehaviour : Component
{
    static readonly List<MonoBehaviour> behaviours = new();
    static readonly List<(IEnumerator routine, float wakeTime)> waiting = new();
    static float time;
    bool started;

    internal void Attach()
    {
        behaviours.Add(this);
        Call("Awake");
    }

    object Call(string method)
    {
        return GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public static void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            waiting.Add((routine, time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
        }
    }

    public static void Frame(float seconds)
    {
        time += seconds;
        var due = waiting.FindAll(wait => wait.wakeTime <= time);
        waiting.RemoveAll(due.Contains);
        foreach (var behaviour in behaviours.ToArray())
        {
            if (!behaviour.started)
            {
                behaviour.started = true;
                if (behaviour.Call("Start") is IEnumerator routine)
                {
                    StartCoroutine(routine);
                }
            }
            behaviour.Call("Update");
        }
        due.ForEach(wait => StartCoroutine(wait.routine));
    }
}

public record WaitForSeconds(float seconds);

public class WaitForEndOfFrame { }

public static class Application
{
    public static int loadedLevel;
    public static bool quitAsked;

    /// <summary>
    /// Only records the index; Unity's LoadLevel also replaces the scene's objects.
    /// </summary>
    public static void LoadLevel(int index)
    {
        loadedLevel = index;
        Debug.Log("Level " + index + " loaded");
    }

    public static void Quit()
    {
        quitAsked = true;
        Debug.Log("Quit asked");
    }
}

public static class Debug
{
    public static void Log(object message)
    {
        System.Console.WriteLine(message);
    }
}

public static class Screen
{
    /// <summary>
    /// Fixed size here; Unity reports the real screen.
    /// </summary>
    public static int width = 720, height = 1280;
}

public enum TextureFormat { RGB24 }

public record struct Rect(float x, float y, float width, float height);

public class Texture2D : Object
{
    public Texture2D(int width, int height, TextureFormat format, bool mipChain) { }
    public void ReadPixels(Rect source, int destX, int destY) { }
    public void Apply() { }
}

public class AudioClip : Object { }

public class AudioSource : Component
{
    public AudioClip lastPlayed;

    public void PlayOneShot(AudioClip clip)
    {
        lastPlayed = clip;
    }
}
