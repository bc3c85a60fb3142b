// A stand-in for the Unity engine, holding only what src/ calls; example/ plays the engine's part.
namespace UnityEngine;

public struct Vector2
{
    public float x;
    public float y;

    public Vector2(float x, float y)
    {
        this.x = x;
        this.y = y;
    }

    public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);

    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
}

public enum KeyCode
{
    Space
}

public class GameObject
{
    public string tag;
    public Component[] components;
}

public class Component
{
    public GameObject gameObject;

    public string tag => gameObject.tag;

    /// <summary>
    /// Null here on an object without a Transform, unlike Unity, where every GameObject has one.
    /// </summary>
    public Transform transform => GetComponent<Transform>();

    public bool CompareTag(string tag) => this.tag == tag;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component
{
}

public class Transform : Component
{
    public Vector2 position;

    /// <summary>
    /// Fixed at (0, 1) in this stub, while Unity's follows the transform's rotation.
    /// </summary>
    public Vector2 up => new(0, 1);

    public void Translate(Vector2 translation) => position += translation;
}

public class Rigidbody2D : Component
{
    public Vector2 force;

    public void AddForce(Vector2 force) => this.force += force;
}

public class Animator : Component
{
    public string trigger;

    public void SetTrigger(string name) => trigger = name;
}

public class Collision2D
{
    public Component collider;
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static HashSet<KeyCode> keysDown = new();

    public static float GetAxis(string axisName) => axes[axisName];

    public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
}
