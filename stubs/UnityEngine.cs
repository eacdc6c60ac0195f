// Stand-in for the Unity engine, with the files beside it: only the members that are called.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
}

public struct Quaternion
{
}

public enum KeyCode
{
    LeftArrow, RightArrow, Escape
}

public class Object
{
    public static List<GameObject> objects = new();
    static Dictionary<GameObject, float> doomed = new();
    static HashSet<MonoBehaviour> started = new();

    public static void Destroy(GameObject obj, float t = 0f) => doomed[obj] = Math.Min(doomed.GetValueOrDefault(obj, float.MaxValue), Time.time + t);

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject(original.name) { tag = original.tag };
        copy.transform.position = position;
        // Copies components shallowly and no children, ignoring rotation; Unity clones the whole
        // hierarchy.
        foreach (var component in original.components.Skip(1))
        {
            copy.Add((Component)component.MemberwiseClone());
        }
        return copy;
    }

    public static void Frame(float seconds)
    {
        Time.deltaTime = seconds * Time.timeScale;
        Time.time += Time.deltaTime;
        // Checks only activeSelf; Unity also skips objects under an inactive parent.
        foreach (var behaviour in objects.Where(g => g.activeSelf).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList())
        {
            if (started.Add(behaviour))
            {
                behaviour.Call("Start");
            }
            behaviour.Call("Update");
        }
        foreach (var gone in doomed.Where(d => d.Value <= Time.time).Select(d => d.Key).ToList())
        {
            doomed.Remove(gone);
            // Removes only the object and its direct children; Unity destroys every descendant.
            objects.RemoveAll(g => g == gone || g.transform.parent == gone.transform);
        }
    }
}

public class GameObject : Object
{
    public string name, tag;
    public bool activeSelf = true;
    internal List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        AddComponent<Transform>();
        objects.Add(this);
    }

    public Transform transform => (Transform)components[0];
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : Component, new() => (T)Add(new T());

    internal Component Add(Component component)
    {
        component.gameObject = this;
        components.Add(component);
        (component as MonoBehaviour)?.Call("Awake");
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component
{
    /// <summary>
    /// Plain fields: children don't follow their parent, and eulerAngles stay negative where Unity
    /// reports 0 to 360.
    /// </summary>
    public Vector3 position, eulerAngles;
    public Quaternion rotation;
    public Transform parent;

    public Transform Find(string name) => objects.FirstOrDefault(g => g.transform.parent == this && g.name == name)?.transform;
}

public class MonoBehaviour : Component
{
    internal void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class Collision
{
    public GameObject gameObject;
}

public static class Time
{
    public static float deltaTime, time, timeScale = 1f;
}

public static class Input
{
    public static HashSet<KeyCode> held = new();

    public static bool GetKey(KeyCode key) => held.Contains(key);
    /// <summary>
    /// Ignores the axis name and does no smoothing, unlike Unity's keyboard axes.
    /// </summary>
    public static float GetAxis(string axis) => (GetKey(KeyCode.RightArrow) ? 1f : 0f) - (GetKey(KeyCode.LeftArrow) ? 1f : 0f);
}

public static class Mathf
{
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}

public static class Random
{
    static System.Random random = new();

    public static int Range(int min, int max) => random.Next(min, max);
}

public static class PlayerPrefs
{
    static Dictionary<string, int> values = new();

    public static int GetInt(string key) => values.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => values[key] = value;
}

public static class Application
{
    public static bool quitting;

    public static void Quit() => quitting = true;
}
