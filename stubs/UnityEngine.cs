// A plain stand-in for the Unity engine: only the members that the scripts call.
namespace UnityEngine;

public class ExecuteInEditMode : Attribute { }
public enum Space { Self }

public class MonoBehaviour
{
	public string name;
	public bool enabled = true;
	public Transform transform = new();
}

public class Transform
{
	public Vector3 position, forward = Vector3.forward;
	public void LookAt(Vector3 target) => forward = (target + -position) * (1 / Vector3.Distance(target, position));
	/// <summary>
	/// Moves only along forward by translation.z and ignores x, y and relativeTo, unlike Unity,
	/// which moves along all three local axes.
	/// </summary>
	public void Translate(Vector3 translation, Space relativeTo) => position += forward * translation.z;
}

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 up => new(0, 1, 0);
	public static Vector3 forward => new(0, 0, 1);
	public static float Distance(Vector3 a, Vector3 b) { var d = a + -b; return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z); }
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a) => a * -1;
	public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
	public override string ToString() => $"({x + 0:F1}, {y + 0:F1}, {z + 0:F1})";
}

public record struct Color(float r, float g, float b, float a)
{
	public static Color white => new(1, 1, 1, 1);
}
public record struct RaycastHit(Vector3 point);

public static class Time
{
	/// <summary>
	/// Always 0.02 in this stub, unlike Unity, where it reports each frame's time.
	/// </summary>
	public static float deltaTime => 0.02f;
}

public static class Debug
{
	public static void LogWarning(object message) => Console.WriteLine(message);
}

// A renderer: each draw prints what it would draw.
public static class Gizmos
{
	public static Color color;
	public static void DrawLine(Vector3 from, Vector3 to) => Console.WriteLine($"DrawLine {from} {to} {color}");
	public static void DrawRay(Vector3 from, Vector3 direction) => Console.WriteLine($"DrawRay {from} {direction} {color}");
	public static void DrawIcon(Vector3 center, string name, bool allowScaling = true) => Console.WriteLine($"DrawIcon {center} {name}");
}

// The scene's flat ground, at height Ground.
public static class Physics
{
	public static float Ground;
	public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit)
	{
		hit = default;
		if (origin.y <= Ground || direction.y >= 0) return false;
		hit.point = origin + direction * ((Ground - origin.y) / direction.y);
		return true;
	}
}
