// Stand-in for the Unity engine, with only the members that are called.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public string name;
    public bool activeSelf = true;
    public Transform transform = new();
    List<Component> components = new();

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    // Calls the named private method on each component that has it.
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components)
        {
            // Only non-public methods are found here, whereas Unity's SendMessage also reaches
            // public ones and by default logs an error when none has the method.
            var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
            method?.Invoke(component, value == null ? null : new[] { value });
        }
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component
{
    public static void print(object message) => Console.WriteLine(message);
}

public class Transform
{
    /// <summary>
    /// forward stays fixed here; in Unity it follows the rotation.
    /// </summary>
    public Vector3 position, forward = new(0, 0, 1);
}

// Mass 1: a force shows in the velocity as over one physics step.
public class Rigidbody : Component
{
    public Vector3 velocity;

    public void MovePosition(Vector3 position) => transform.position = position;

    public void AddForce(Vector3 force) => velocity = velocity + force * Time.fixedDeltaTime;
}

public static class Time
{
    public static float fixedDeltaTime = 0.02f;
}

public class Collision
{
    public GameObject gameObject;
}

public struct Vector2
{
    public float x, y;
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 zero;
    public Vector3 normalized => this == zero ? zero : this * (1 / MathF.Sqrt(x * x + y * y + z * z));
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a) => new(-a.x, -a.y, -a.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public class ScriptableObject
{
}

public class Texture2D
{
}
