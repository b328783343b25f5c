// Stand-in for the Unity engine: what src/ calls, and a scene run frame by frame.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

/// <summary>
/// Runs a global object list frame by frame, calling Start, WaitForSeconds resumes, FixedUpdate and
/// Update on each active behaviour.
/// </summary>
public record struct Vector3(float x, float y, float z);
public struct Bounds { public Vector3 size; }
public class Transform
{
	public Vector3 localPosition;
	public void Translate(Vector3 v) { localPosition.x += v.x; localPosition.y += v.y; localPosition.z += v.z; }
}
public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public string tag => gameObject.tag;
	/// <summary>
	/// Reaches only this component; Unity messages every component on the object.
	/// </summary>
	public object SendMessage(string method, params object[] args) => GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(this, args);
}
public class Renderer : Component { public Bounds bounds; }
public class Collider2D : Component { }
public class MonoBehaviour : Component { internal bool started; internal IEnumerator routine; }
public class WaitForSeconds(float seconds) { internal float seconds = seconds; }
public static class Time { public static float deltaTime, timeScale = 1; }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

public class GameObject
{
	public static List<GameObject> scene = new();
	public string name, tag;
	public Transform transform = new();
	bool active = true;
	List<Component> components = new();
	public GameObject(string name) { this.name = name; scene.Add(this); }
	public void SetActive(bool value) => active = value;
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public T AddComponent<T>() where T : Component, new()
	{
		var c = new T { gameObject = this };
		components.Add(c);
		c.SendMessage("Awake");
		return c;
	}
	public static GameObject Find(string name) => scene.Find(g => g.active && g.name == name);
	public static GameObject FindWithTag(string tag) => scene.Find(g => g.active && g.tag == tag);
	/// <summary>
	/// Removes at once; Unity destroys after the current update loop.
	/// </summary>
	public static void Destroy(GameObject g) => scene.Remove(g);

	public static void Step(float seconds)
	{
		Time.deltaTime = seconds * Time.timeScale;
		foreach (var g in scene.FindAll(g => g.active))
			foreach (var b in g.components.OfType<MonoBehaviour>())
			{
				if (!b.started) { b.started = true; (b.routine = b.SendMessage("Start") as IEnumerator)?.MoveNext(); }
				else if (b.routine?.Current is WaitForSeconds w && (w.seconds -= Time.deltaTime) <= 0) b.routine.MoveNext();
				b.SendMessage("FixedUpdate");
				b.SendMessage("Update");
			}
	}
}
