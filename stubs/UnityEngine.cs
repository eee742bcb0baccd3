// A plain stand-in for the game engine: only what Controller calls.
namespace UnityEngine;

public class MonoBehaviour
{
}

public enum KeyCode
{
	Escape
}

public struct Vector3
{
	public float x, y, z;

	public Vector3(float x, float y, float z)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public static float Distance(Vector3 a, Vector3 b) => new System.Numerics.Vector3(a.x - b.x, a.y - b.y, a.z - b.z).Length();

	public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
	{
		float step = maxDistanceDelta / Distance(current, target);
		return step >= 1 ? target : new Vector3(current.x + (target.x - current.x) * step, current.y + (target.y - current.y) * step, current.z + (target.z - current.z) * step);
	}

	public override string ToString() => $"({x}, {y}, {z})";
}

public class Animation
{
	public string playing;

	public void Play(string name) => playing = name;
}

public class Transform
{
	public Vector3 position;

	public string tag;

	public Animation animation = new Animation();

	public Transform transform => this;

	/// <summary>
	/// Unlike Unity, which turns the transform to face the target, this stub leaves the transform
	/// unchanged.
	/// </summary>
	public void LookAt(Vector3 target)
	{
	}
}

public struct Touch
{
	public Vector3 position;
}

public static class Input
{
	public static string[] frame;

	public static Vector3 mousePosition => Point(1);

	public static int touchCount => frame[0] == "touch" ? frame.Length / 2 : 0;

	/// <summary>
	/// This stub ignores the key argument, unlike Unity, which reports only on the key it is given.
	/// </summary>
	public static bool GetKeyUp(KeyCode key) => frame[0] == "escape";

	public static bool GetMouseButton(int button) => frame[0] == "mouse";

	public static Touch GetTouch(int index) => new Touch { position = Point(index * 2 + 1) };

	static Vector3 Point(int i) => new Vector3(float.Parse(frame[i]), float.Parse(frame[i + 1]), 0);
}

public static class Time
{
	public static float deltaTime;
}

public static class Application
{
	public static string loadedLevel;

	/// <summary>
	/// This stub only records the name, while Unity would actually load the level.
	/// </summary>
	public static void LoadLevel(string name) => loadedLevel = name;
}

public struct Ray
{
	public Vector3 origin;
}

public struct RaycastHit
{
	public Vector3 point;

	public Transform transform;
}

// The camera looks straight down: the screen point (X, Y) lies over the ground point (X, 0, Y).
public class Camera
{
	public static Camera main = new Camera();

	public Ray ScreenPointToRay(Vector3 point) => new Ray { origin = new Vector3(point.x, 0, point.y) };
}

// A ray hits the ground point under it, on the nearest collider.
public static class Physics
{
	public static Transform[] colliders;

	public static bool Raycast(Ray ray, out RaycastHit hit)
	{
		hit = new RaycastHit { point = ray.origin, transform = System.Linq.Enumerable.MinBy(colliders, collider => Vector3.Distance(collider.position, ray.origin)) };
		return hit.transform != null;
	}
}
