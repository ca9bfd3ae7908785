// A stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z);

public struct Quaternion
{
    public static Quaternion identity;
}

public class Transform : List<Transform>
{
    public Vector3 position;

    public Transform parent { set => value.Add(this); }
}

public class GameObject
{
    public Transform transform = new();
}

public static class Random
{
    public static float Range(float a, float b) => a + (b - a) * System.Random.Shared.NextSingle();
}

public static class Time
{
    internal static List<(MonoBehaviour script, string method, Action<float> advance)> schedules = new();

    public static void Advance(float seconds) => Array.ForEach(schedules.ToArray(), s => s.advance(seconds));
}

public class MonoBehaviour
{
    public Transform transform = new();

    public MonoBehaviour()
    {
        Call("Awake");
        Call("Start");
    }

    private void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

    /// <summary>
    /// This stub ignores original and rotation and returns a fresh GameObject at position, unlike
    /// Unity, which clones original.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new() { transform = { position = position } };

    public void InvokeRepeating(string method, float time, float repeatRate) => Time.schedules.Add((this, method, seconds =>
    {
        for (time -= seconds; time <= 0; time += repeatRate)
        {
            Call(method);
        }
    }));

    public void CancelInvoke(string method) => Time.schedules.RemoveAll(s => s.script == this && s.method == method);
}
