// Stand-in for the Unity engine: only the members the scripts and Program.cs call.
global using Mathf = System.Math;
using System;
namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public class Transform
{
    public Vector3 position, eulerAngles;
    float yaw => eulerAngles.y * MathF.PI / 180;
    /// <summary>
    /// Only the y angle counts here, unlike Unity, which uses the full rotation.
    /// </summary>
    public Vector3 forward => new(MathF.Sin(yaw), 0, MathF.Cos(yaw));
    public Vector3 right => new(MathF.Cos(yaw), 0, -MathF.Sin(yaw));
}

public class GameObject
{
    public Transform transform = new();
    public object[] components;
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => (T)Array.Find(gameObject.components, component => component is T);
}

public class Rigidbody
{
    public Vector3 velocity;
    public void AddForce(Vector3 force, ForceMode mode) => velocity += mode == ForceMode.Impulse ? force : force * 0.02f;
}

public enum ForceMode { Force, Impulse }
public enum KeyCode { Space, W, A, S, D }
public enum CursorLockMode { None, Locked }

public static class Cursor
{
    public static CursorLockMode lockState;
}

public static class Input
{
    public static string[] frame;
    /// <summary>
    /// Keys come from typed names after the two axis tokens, not from Unity's keyboard.
    /// </summary>
    public static bool GetKey(KeyCode key) => Array.IndexOf(frame, $"{key}") > 1;
    public static float GetAxis(string axis) => float.Parse(frame[axis == "Mouse X" ? 0 : 1]);
}
