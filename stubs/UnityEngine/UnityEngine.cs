// A plain stand-in for the Unity engine: the members the scripts and the start call.
namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
}

public class Transform { public Vector3 position; }

public class GameObject
{
    /// <summary>
    /// Starts as null here, where Unity gives a new object the tag "Untagged".
    /// </summary>
    public string tag;
    public Transform transform = new();
    System.Collections.Generic.List<MonoBehaviour> components = new();
    public T AddComponent<T>() where T : MonoBehaviour, new() { T c = new T { gameObject = this }; components.Add(c); return c; }
    public T GetComponent<T>() => (T)(object)components.Find(c => c is T);
}

public class MonoBehaviour { public GameObject gameObject; public Transform transform => gameObject.transform; }

/// <summary>
/// Here collider is the GameObject itself; in Unity it is a Collider component.
/// </summary>
public class Collision { public GameObject collider; }

public enum KeyCode { W, A, S, D }

/// <summary>
/// Keys are read from the held string, not from a keyboard as in Unity.
/// </summary>
public static class Input { public static string held = ""; public static bool GetKey(KeyCode key) => held.Contains(key.ToString()); }

/// <summary>
/// NextSingle never returns 1, while Unity's Random.value can.
/// </summary>
public static class Random { public static float value => System.Random.Shared.NextSingle(); }
