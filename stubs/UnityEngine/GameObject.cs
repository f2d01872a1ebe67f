// Stand-in for the Unity engine; see README.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class GameObject : Object
{
	public static List<GameObject> scene = new List<GameObject>();
	public string tag = "Untagged";
	public bool active = true;
	public List<Component> components = new List<Component>();

	public GameObject(string name)
	{
		this.name = name;
		AddComponent<Transform>();
		scene.Add(this);
	}

	public GameObject gameObject => this;
	public Transform transform => GetComponent<Transform>();

	public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

	public Component AddComponent(Type type)
	{
		var c = (Component)Activator.CreateInstance(type);
		c.gameObject = this;
		components.Add(c);
		return c;
	}

	public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
	public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

	public void SetActiveRecursively(bool state) => active = state;

	/// <summary>
	/// A method that no component has is skipped silently; by default Unity's SendMessage reports
	/// an error.
	/// </summary>
	public void SendMessage(string method, object value)
	{
		foreach (var c in components.ToArray())
			c.Send(method, value);
	}
}
