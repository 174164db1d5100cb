// A stand-in for Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y);

public struct Quaternion
{
    public static Quaternion identity;
}

public class Transform
{
    public Vector2 position;
}

public record WaitForSeconds(float seconds);

public class AudioClip
{
    public float length;
}

public class AudioSource
{
    public void Play() { }
}

public static class Random
{
    /// <summary>
    /// NextSingle never returns 1, so max is never returned here, unlike Unity's float Range, which
    /// includes max.
    /// </summary>
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Application
{
    public static bool quit;
    public static void Quit() => quit = true;
}

public class GameObject
{
    public string name;
    public Transform transform = new();
    public GameObject gameObject => this;

    public static GameObject Find(string name) => Player.scene.Find(o => o.name == name);
    /// <summary>
    /// Casts the object itself, unlike Unity, which searches attached components.
    /// </summary>
    public T GetComponent<T>() => (T)(object)this;
    /// <summary>
    /// A missing method is silently ignored here; Unity reports an error by default.
    /// </summary>
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

    public static GameObject Instantiate(GameObject original, Vector2 position, Quaternion rotation)
    {
        var clone = (GameObject)original.MemberwiseClone();
        clone.name += "(Clone)";
        clone.transform = new() { position = position };
        Player.scene.Add(clone);
        return clone;
    }

    public static void Destroy(GameObject obj, float t = 0) => Player.After(t, () => Player.scene.Remove(obj));
}

public class MonoBehaviour : GameObject
{
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
            Player.After(((WaitForSeconds)routine.Current).seconds, () => StartCoroutine(routine));
    }
}

public static class Player
{
    public static List<GameObject> scene = new();
    public static float time;
    static List<(float time, Action action)> due = new();

    public static void After(float seconds, Action action) => due.Add((time + seconds, action));

    public static void Frame(float seconds)
    {
        time += seconds;
        foreach (var obj in scene.ToArray())
            obj.SendMessage("Update");
        foreach (var item in due.FindAll(d => d.time <= time + 0.001f))
        {
            due.Remove(item);
            item.action();
        }
    }
}
