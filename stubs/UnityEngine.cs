// A plain stand-in for the Unity engine: only what this project calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
	public string tag;
	public GameObject parent;
	public bool activeSelf = true;
	public float? destroyedAfter;
	List<Component> components = new ();

	public void SetActive (bool value) => activeSelf = value;
	public T GetComponent<T> () where T : Component => components.Find (c => c is T) as T;

	public T AddComponent<T> () where T : Component, new () { var c = new T { gameObject = this }; components.Add (c); return c; }

	public void SendMessage (string methodName, object value = null)
	{
		// A message that no component handles is ignored here, while Unity logs an error by
		// default.
		foreach (var c in components)
			c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, value == null ? null : new[] { value });
	}
}

public class Component
{
	public GameObject gameObject;
	/// <summary>
	/// Unity destroys the object after t seconds; this stub only records t.
	/// </summary>
	public static void Destroy (GameObject obj, float t = 0f) => obj.destroyedAfter = t;
	public T GetComponent<T> () where T : Component => gameObject.GetComponent<T> ();

	public T GetComponentInParent<T> () where T : Component
	{
		for (var g = gameObject; g != null; g = g.parent)
			if (g.GetComponent<T> () is T c) return c;
		return null;
	}
}

public class MonoBehaviour : Component { }
class Collider : Component { }
class Rigidbody : Component { public bool isKinematic; }
class Canvas : Component { public bool enabled = true; }
class AudioSource : Component { public void Play () { } }
static class Time { public static float timeScale = 1f; }

public static class Application
{
	public static int loadedLevel;
	public static object levelRequested;
	/// <summary>
	/// Unity loads the level; this stub only records it.
	/// </summary>
	public static void LoadLevel (object level) => levelRequested = level;
}

static class PlayerPrefs
{
	static Dictionary<string, float> values = new ();
	public static float GetFloat (string key) => values.GetValueOrDefault (key);
	public static void SetFloat (string key, float value) => values[key] = value;
	public static int GetInt (string key) => (int)GetFloat (key);
	public static void SetInt (string key, int value) => values[key] = value;
}

static class Debug { public static void Log (object message) { } }
static class Random { public static int Range (int min, int max) => System.Random.Shared.Next (min, max); }
