// Stand-in for the Unity engine: objects hold one script and never turn; rays reach 1.5 m to either side.
using System.Collections;
using static System.Reflection.BindingFlags;
using System.Threading.Tasks;

namespace UnityEngine;

/// <summary>
/// Imitates Unity just enough for the scene, with one script per object and the typed line as the
/// key pressed.
/// </summary>
public enum KeyCode { Escape }

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 forward => new(0, 0, 1);
	public static Vector3 up => new(0, 1, 0);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public class Transform
{
	public GameObject gameObject;
	public Vector3 position;
	public Transform root => this;
	public Vector3 TransformDirection(Vector3 direction) => direction;
}

public class GameObject
{
	public Transform transform;
	public MonoBehaviour script;
	public bool activeSelf = true;
	public GameObject() => transform = new Transform { gameObject = this };
	public void SetActive(bool value) => activeSelf = value;
	public T GetComponent<T>() where T : class => script as T;
}

public class MonoBehaviour
{
	public static implicit operator bool(MonoBehaviour behaviour) => behaviour != null;
	public void SendMessage(string methodName) => GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(this, null);
	/// <summary>
	/// Unlike Unity, steps run back to back with no frame wait; only WaitForSeconds pauses.
	/// </summary>
	public async void StartCoroutine(IEnumerator routine)
	{
		while (routine.MoveNext())
			if (routine.Current is WaitForSeconds wait)
				await Task.Delay((int)(wait.seconds * 1000));
	}
}

public record WaitForSeconds(float seconds);

public struct RaycastHit { public GameObject collider; }

public static class Physics
{
	public static GameObject[] colliders;
	public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
	{
		static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
		hitInfo = default;
		foreach (var collider in colliders)
		{
			var offset = collider.transform.position + new Vector3(-origin.x, -origin.y, -origin.z);
			float along = Dot(offset, direction);
			if (along >= 0 && along <= maxDistance && Dot(offset, offset) - along * along <= 1.5f * 1.5f)
				(maxDistance, hitInfo.collider) = (along, collider);
		}
		return hitInfo.collider != null;
	}
}

public static class Input
{
	public static string key;
	public static bool GetKeyDown(KeyCode code) => key == code.ToString();
}

public static class Application { public static void Quit() => System.Environment.Exit(0); }

public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
