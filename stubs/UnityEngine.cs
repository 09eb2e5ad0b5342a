// Stand-in for the Unity engine: only what the scripts and the start call.
using System.Reflection;
namespace UnityEngine;
public class Object { public static implicit operator bool(Object o) => o != null; }
public class GameObject
{
    internal List<Component> components = new();
    public Transform transform = new();
    public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
    /// <summary>
    /// Unlike Unity, which by default logs an error when no component has the method, this stub
    /// silently calls nothing.
    /// </summary>
    public void SendMessage(string methodName) { foreach (var component in components) component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null); }
}
public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}
public class MonoBehaviour : Component { }
public class Transform { public Vector3 position; }
public record struct Vector3(float x, float y, float z) { public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z); }
public static class Time { public static float deltaTime; }
public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static float GetAxis(string axisName) => axes[axisName];
}
public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
    public static void LogError(object message) => Console.Error.WriteLine(message);
}
public class SerializeField : Attribute { }
