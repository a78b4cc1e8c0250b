// A stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute { }

public enum KeyCode { Space }

public record struct Vector2(float x, float y)
{
    public static Vector2 up => new(0, 1);
    public static Vector2 operator *(Vector2 v, float d) => new(v.x * d, v.y * d);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 left => new(-1, 0, 0);
    public static Vector3 operator *(Vector3 v, float d) => new(v.x * d, v.y * d, v.z * d);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public record struct Color32(byte r, byte g, byte b, byte a);

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Time
{
    public static float deltaTime, timeSinceLevelLoad;
}

public static class Input
{
    public static float horizontal;
    public static bool spaceDown;
    /// <summary>
    /// The axis name is ignored, unlike Unity, where each named axis reports its own value.
    /// </summary>
    public static float GetAxis(string axisName) => horizontal;
    public static bool GetKeyDown(KeyCode key) => spaceDown;
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    public List<Component> components = new();
    public GameObject() => Engine.objects.Add(this);
    public bool CompareTag(string tag) => this.tag == tag;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// A tag that no object has gives null here, unlike Unity, which throws for a tag that is not
    /// defined.
    /// </summary>
    public static GameObject FindGameObjectWithTag(string tag) => Engine.objects.Find(o => o.tag == tag);
    public T AddComponent<T>() where T : Component, new() {
        var component = new T { gameObject = this };
        components.Add(component);
        Engine.Send(component, "Awake");
        return component;
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    /// <summary>
    /// Removes the object at once, unlike Unity, which destroys it after the current Update loop.
    /// </summary>
    public static void Destroy(GameObject obj) => Engine.objects.Remove(obj);
}

public class MonoBehaviour : Component
{
    public void Invoke(string methodName, float time) => Engine.invokes.Add((Time.timeSinceLevelLoad + time, () => Engine.Send(this, methodName)));
}

public class Transform
{
    public Vector3 position, eulerAngles;
    public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
    public void Translate(Vector3 translation) {
        var (sin, cos) = MathF.SinCos(eulerAngles.y * MathF.PI / 180);
        position += new Vector3(translation.x * cos + translation.z * sin, translation.y, translation.z * cos - translation.x * sin);
    }
    public void Rotate(Vector3 eulers) => eulerAngles += eulers;
}

public class Animator : Component
{
    Dictionary<string, bool> bools = new();
    public void SetBool(string name, bool value) => bools[name] = value;
    public bool GetBool(string name) => bools.GetValueOrDefault(name);
}

public class Rigidbody2D : Component
{
    public Vector2 force;
    /// <summary>
    /// Only sums the forces into a field, unlike Unity, where the physics step changes the body's
    /// velocity and position.
    /// </summary>
    public void AddForce(Vector2 add) => force = new(force.x + add.x, force.y + add.y);
}

public class SpriteRenderer : Component
{
    public Color32 color;
}

public class ParticleSystem : Component
{
    public bool isPlaying;
    public void Play() => isPlaying = true;
}

public class Collider2D : Component
{
    public bool isTrigger;
    public List<Collider2D> touching = new();
    public bool IsTouching(Collider2D collider) => touching.Contains(collider);
}

public class CircleCollider2D : Collider2D { }

public class BoxCollider2D : Collider2D { }

public record Collision2D(Collider2D collider, GameObject gameObject);

public static class Engine
{
    public static List<GameObject> objects = new();
    public static List<(float time, Action call)> invokes = new();

    public static void Send(object component, string message, params object[] args) =>
        component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);

    public static void SendAll(string message) {
        foreach (var component in objects.SelectMany(o => o.components).ToList()) Send(component, message);
    }

    public static void Frame(float dt) {
        Time.timeSinceLevelLoad += Time.deltaTime = dt;
        SendAll("Update");
        foreach (var due in invokes.Where(i => i.time <= Time.timeSinceLevelLoad).ToList())
            if (invokes.Remove(due)) due.call();
    }

    public static void Touch(Collider2D a, Collider2D b) {
        a.touching.Add(b);
        b.touching.Add(a);
        foreach (var (self, other) in new[] { (a, b), (b, a) })
            foreach (var component in self.gameObject.components)
                if (a.isTrigger || b.isTrigger) Send(component, "OnTriggerEnter2D", other);
                else Send(component, "OnCollisionEnter2D", new Collision2D(other, other.gameObject));
    }
}
