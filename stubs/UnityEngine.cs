// A plain stand-in for the Unity engine: only what src/flyerAnimator.cs uses.
global using Quaternion = System.Numerics.Quaternion;
global using Vector3 = System.Numerics.Vector3;
using System;

namespace UnityEngine;

public class Sprite { }
public class SpriteRenderer { public Sprite sprite; }
public class Rigidbody2D { public Vector2 velocity; }
public class Transform { public Quaternion rotation = Quaternion.Identity; }
public struct Vector2 { public float x, y; }
/// <summary>
/// Unity's deltaTime is read-only and set by the engine; here it is a plain field the caller
/// assigns.
/// </summary>
public static class Time { public static float deltaTime; }
public static class Mathf { public const float Rad2Deg = 180 / MathF.PI; public static float Atan2(float y, float x) => MathF.Atan2(y, x); }

public class MonoBehaviour
{
    public object[] components;
    public Transform transform = new();
    /// <summary>
    /// Searches the caller-filled components array instead of the GameObject's components.
    /// </summary>
    public object GetComponent(Type type) => Array.Find(components, type.IsInstanceOfType);
    public T GetComponent<T>() => (T)GetComponent(typeof(T));
}

public static class Rotations
{
    extension(Vector3) { public static Vector3 forward => Vector3.UnitZ; }
    extension(Quaternion)
    {
        public static Quaternion AngleAxis(float angle, Vector3 axis) => Quaternion.CreateFromAxisAngle(axis, angle / Mathf.Rad2Deg);
        public static Quaternion RotateTowards(Quaternion from, Quaternion to, float maxDegreesDelta)
        {
            float angle = 2 * MathF.Acos(MathF.Min(MathF.Abs(Quaternion.Dot(from, to)), 1)) * Mathf.Rad2Deg;
            return angle <= maxDegreesDelta ? to : Quaternion.Slerp(from, to, maxDegreesDelta / angle);
        }
    }
}
