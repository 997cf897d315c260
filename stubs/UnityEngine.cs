// A plain stand-in for the Unity engine: what the scripts call and a host needs, Vector3 being
// System.Numerics'. It prints what is played, shown and hidden.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Members
{
    extension(Vector3)
    {
        public static Vector3 forward => Vector3.UnitZ;

        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) =>
            Vector3.Distance(current, target) <= maxDistanceDelta ? target : current + Vector3.Normalize(target - current) * maxDistanceDelta;
    }
}

public static class Time
{
    public static float deltaTime, time;
}

public static class Debug
{
    public static void Log(object message) => Engine.Print(message);
}

public static class Input
{
    internal static HashSet<int> pressed = new();
    public static bool GetMouseButtonDown(int button) => pressed.Contains(button);
    public static void PressMouseButton(int button) => pressed.Add(button);
}

public class WaitForSeconds(float seconds)
{
    internal float seconds = seconds;
}

public class GameObject
{
    List<Component> components = new();
    public string name, tag = "Untagged";
    public Transform transform;
    public bool activeSelf = true;

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        Engine.objects.Add(this);
    }

    public bool CompareTag(string tag) => this.tag == tag;

    /// <summary>
    /// Only prints and sets the flag, unlike Unity, which also calls OnEnable or OnDisable on the
    /// object's scripts.
    /// </summary>
    public void SetActive(bool value) => Engine.Print(name + ((activeSelf = value) ? " shown" : " hidden"));

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new() { gameObject = this };
        components.Add(component);
        return component;
    }

    /// <summary>
    /// A method no component has is skipped silently, unlike Unity, whose SendMessage logs an error
    /// by default when nothing receives it.
    /// </summary>
    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component component in components.ToArray())
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, value == null ? null : new[] { value });
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class Transform : Component
{
    public Vector3 position, forward = Vector3.forward;

    public void LookAt(Transform target)
    {
        if (target.position != position)
            forward = Vector3.Normalize(target.position - position);
    }

    // Along the forward axis alone, which LookAt turns.
    public void Translate(Vector3 translation) => position += forward * translation.Z;
}

public class Light : Component
{
    bool on = true;
    public bool enabled { get => on; set => Engine.Print(gameObject.name + ((on = value) ? " on" : " off")); }
}

public class Collider : Component;

public class AudioSource : Component
{
    public void Play() => Engine.Print(gameObject.name + " plays");
}

public class MonoBehaviour : Component
{
    /// <summary>
    /// Each yielded value must be a WaitForSeconds, since Engine.Frame casts it; yield return null
    /// throws here, where Unity waits a frame.
    /// </summary>
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
            Engine.routines.Add(routine);
    }
}

public static class Engine
{
    internal static List<GameObject> objects = new();
    internal static List<IEnumerator> routines = new();

    // Update on each active object, then the coroutines whose wait ran out.
    public static void Frame(float deltaTime)
    {
        Time.time += Time.deltaTime = deltaTime;
        foreach (GameObject gameObject in objects.ToArray())
            if (gameObject.activeSelf)
                gameObject.SendMessage("Update");
        foreach (IEnumerator routine in routines.ToArray())
            if ((((WaitForSeconds)routine.Current).seconds -= deltaTime) <= 0 && !routine.MoveNext())
                routines.Remove(routine);
        Input.pressed.Clear();
    }

    internal static void Print(object what) => Console.WriteLine($"{Time.time:F1} s: {what}");
}
