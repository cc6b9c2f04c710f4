// Stand-in for the Unity engine: the members these scripts call, in memory, with the frame loop the host runs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;

public enum KeyCode { Escape }

public struct Vector3(float x, float y, float z)
{
	public float x = x, y = y, z = z;
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public class GameObject
{
	public static List<GameObject> all = [];
	static HashSet<Component> started = [];
	internal List<Component> components = [];
	public string name;

	public GameObject(string name, params Type[] types)
	{
		this.name = name;
		foreach (var type in types.Prepend(typeof(Transform)))
		{
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
		}
		all.Add(this);
	}

	public Transform transform => GetComponent<Transform>();
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public static GameObject Find(string name) => all.Find(o => o.name == name);

	public void SendMessage(string method, object value = null)
	{
		foreach (var c in components.ToList()) Call(c, method, value);
	}

	static void Call(Component c, string method, object value = null)
	{
		var m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		m?.Invoke(c, m.GetParameters().Length > 0 ? [value] : null);
	}

	public static void Frame()
	{
		var now = all.SelectMany(o => o.components).ToList();
		foreach (var c in now) if (started.Add(c)) Call(c, "Start");
		// Here FixedUpdate runs exactly once per frame, right after Update; in Unity it follows a
		// fixed timestep, so it can run zero or several times per frame.
		foreach (var c in now) { Call(c, "Update"); Call(c, "FixedUpdate"); }
		Input.pressed = null;
	}
}

public class Component
{
	public GameObject gameObject;
	public string name => gameObject.name;
	public Transform transform => gameObject.transform;
	public AudioSource audio => GetComponent<AudioSource>();
	public Renderer renderer => GetComponent<Renderer>();
	public T GetComponent<T>() => gameObject.GetComponent<T>();

	public static Transform Instantiate(Transform original)
	{
		// Only the component types and the position are copied, so every other field starts fresh;
		// Unity's Instantiate copies the serialized field values too.
		var types = original.gameObject.components.Skip(1).Select(c => c.GetType()).ToArray();
		var copy = new GameObject(original.name + "(Clone)", types).transform;
		copy.position = original.position;
		return copy;
	}
}

public class MonoBehaviour : Component { }

public class Transform : Component
{
	public Vector3 position;
	public Transform parent;
	public Vector3 right => new(1, 0, 0);
	public Transform FindChild(string name) => GameObject.all.Find(o => o.transform.parent == this && o.name == name)?.transform;
}

public class Camera : Component
{
	public static Camera main => GameObject.all.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);
}

public class Renderer : Component { public int sortingOrder; }

public class TextMesh : Component { public string text; }

public class AudioSource : Component
{
	public bool ignoreListenerPause, isPlaying;
	public void Play() => isPlaying = true;
	public void Stop() => isPlaying = false;
}

public static class Input
{
	public static KeyCode? pressed;
	public static bool GetKeyDown(KeyCode key) => pressed == key;
}

/// <summary>
/// The value is fixed, so every frame counts as 0.02 s; in Unity it is the measured frame time.
/// </summary>
public static class Time { public const float deltaTime = 0.02f; }

public static class Application
{
	public static bool quit;
	public static int loadedLevel;
	public static void Quit() => quit = true;
	/// <summary>
	/// This only clears the object list and records the index; Unity loads that scene's objects.
	/// </summary>
	public static void LoadLevel(int level) { loadedLevel = level; GameObject.all.Clear(); }
}

public static class PlayerPrefs
{
	static Dictionary<string, string> values = [];
	public static string GetString(string key) => values.GetValueOrDefault(key, "");
	public static void SetString(string key, string value) => values[key] = value;
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
