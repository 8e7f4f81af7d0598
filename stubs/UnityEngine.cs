// A plain stand-in for Unity, not rebuilt here.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    /// <summary>
    /// Removes at once, and only GameObjects; Unity defers destruction to frame end and also
    /// destroys components.
    /// </summary>
    public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
}

public class GameObject : Object
{
    public static List<GameObject> scene = new();
    public Transform transform;
    List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        scene.Add(this);
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this, name = name };
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component component in components.ToArray())
        {
            // A method that no component has is skipped silently; Unity's default logs an error.
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, value == null ? null : new[] { value });
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Behaviour : Component { public bool enabled = true; }

public class MonoBehaviour : Behaviour { }

public class Renderer : Behaviour { }

public class SpriteRenderer : Renderer { public Sprite sprite; }

public class Collider2D : Behaviour { }

public class Sprite : Object { }

public class Transform : Component { public Vector3 position; }

public class Rigidbody2D : Component { public Vector2 linearVelocity; }

public class Camera : Behaviour { public static Camera main; }

public class ParticleSystem : Component
{
    public bool isPlaying;
    public void Play() => isPlaying = true;
    public void Stop() => isPlaying = false;
}

public struct Vector2
{
    public float x, y;
    public Vector2(float x, float y) => (this.x, this.y) = (x, y);
    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    /// <summary>
    /// t is not clamped here, unlike Unity, which limits it to 0..1.
    /// </summary>
    public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
    public override string ToString() => FormattableString.Invariant($"({x:F2}, {y:F2})");
}

public struct Quaternion { }

public enum KeyCode { Z, X }

/// <summary>
/// Fixed step; in Unity it varies per frame.
/// </summary>
public static class Time { public static float deltaTime = 0.02f; }

public static class Application
{
    public static bool isPlaying = true;
    public static void Quit() => isPlaying = false;
}

public static class Input
{
    public static string line = "";
    public static bool GetKeyDown(KeyCode key) => line == key.ToString();
    public static float GetAxisRaw(string axisName) => line == (axisName == "Horizontal" ? "right" : "up") ? 1 : line == (axisName == "Horizontal" ? "left" : "down") ? -1 : 0;
}

public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
