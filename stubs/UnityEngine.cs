// A plain stand-in for the Unity engine: what the scripts and Program.cs call.
global using Quaternion = System.Numerics.Quaternion;
global using Vector3 = System.Numerics.Vector3;

namespace UnityEngine;

public static class MathExtensions
{
    extension(Vector3)
    {
        public static Vector3 up => Vector3.UnitY;
        public static Vector3 left => -Vector3.UnitX;
    }

    extension(Quaternion)
    {
        public static Quaternion AngleAxis(float angle, Vector3 axis) => Quaternion.CreateFromAxisAngle(axis, angle * MathF.PI / 180);
    }
}

public static class Input
{
    public static Dictionary<string, float> axes = new();

    /// <summary>
    /// An unset axis gives 0 here, unlike Unity, which throws.
    /// </summary>
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
}

public static class Time
{
    public static float deltaTime;
}

public class Object
{
    public bool destroyed;

    /// <summary>
    /// Only sets a flag, where Unity destroys the object.
    /// </summary>
    public static void DestroyObject(Object obj) => obj.destroyed = true;
}

public class Transform
{
    public int childCount;
    public Vector3 position;
    public Quaternion localRotation;
    public Vector3 forward => Vector3.Transform(Vector3.UnitZ, localRotation);
    public Vector3 right => Vector3.Transform(Vector3.UnitX, localRotation);

    public void DetachChildren() => childCount = 0;
}

public class MonoBehaviour
{
    public Object gameObject = new();
    public Transform transform = new();

    public async void Invoke(string methodName, float time)
    {
        await Task.Delay(TimeSpan.FromSeconds(time));
        GetType().GetMethod(methodName)!.Invoke(this, null);
    }
}
