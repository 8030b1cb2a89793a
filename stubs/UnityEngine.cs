// Stand-in for the Unity engine: only what the scripts call.
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public class Transform
{
	public GameObject gameObject;
	public Vector3 localScale = Vector3.One;
	public List<Transform> children = new();
	public Transform GetChild(int index) => children[index];
}

public class GameObject
{
	public Transform transform = new();
	public bool activeSelf = true;

	public GameObject(GameObject parent = null)
	{
		transform.gameObject = this;
		parent?.transform.children.Add(transform);
	}

	/// <summary>
	/// This stub skips Awake, unlike Unity, which calls Awake before OnEnable.
	/// </summary>
	public T AddComponent<T>() where T : MonoBehaviour, new()
	{
		var behaviour = new T { gameObject = this };
		MonoBehaviour.behaviours.Add(behaviour);
		behaviour.Call("OnEnable");
		return behaviour;
	}

	/// <summary>
	/// Deactivating only clears the flag here, unlike Unity, which also sends OnDisable to the
	/// object's components.
	/// </summary>
	public void SetActive(bool value)
	{
		(var enabling, activeSelf) = (value && !activeSelf, value);
		if (enabling)
			SendMessage("OnEnable");
	}

	public void SendMessage(string method) => MonoBehaviour.behaviours.FindAll(each => each.gameObject == this).ForEach(each => each.Call(method));
}

public class MonoBehaviour
{
	internal static List<MonoBehaviour> behaviours = new();
	static List<(float time, Action call)> invokes = new();
	public GameObject gameObject;
	bool started;
	internal void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	public void Invoke(string method, float time) => invokes.Add((Time.time + time, () => Call(method)));

	public static void Tick(float seconds)
	{
		Time.time += seconds;
		foreach (var behaviour in behaviours.FindAll(each => each.gameObject.activeSelf))
		{
			if (!behaviour.started)
				behaviour.Call("Start");
			behaviour.started = true;
			behaviour.Call("Update");
		}
		foreach (var due in invokes.FindAll(invoke => invoke.time <= Time.time))
		{
			invokes.Remove(due);
			due.call();
		}
	}
}

public static class Time
{
	public static float time;
}

public static class Application
{
	public static string loadedLevelName = "Main";
}
