// Stand-in for the Unity engine: only the members that the scripts call.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public Transform transform = new();
    // No clock here: a coroutine runs through at once.
    public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) ; }
    public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

public class Transform { public Vector3 position; }

public class GameObject { public bool active; public void SetActive(bool value) => active = value; }

public class WaitForSeconds(float seconds) { public float seconds = seconds; }

/// <summary>
/// This stub fixes deltaTime at 0.02, while Unity reports the real duration of each frame.
/// </summary>
public static class Time { public static float deltaTime = 0.02f; }

public enum KeyCode { Escape }

public static class Input
{
    public static KeyCode? pressed;
    public static bool GetKeyDown(KeyCode key) => pressed == key;
}

public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

public static class Vector3Extensions
{
    extension(Vector3)
    {
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxStep) =>
            Vector3.Distance(current, target) <= maxStep ? target : current + Vector3.Normalize(target - current) * maxStep;
    }
}
