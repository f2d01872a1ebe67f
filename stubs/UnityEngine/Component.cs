// Stand-in for the Unity engine; see README.
using System;
using System.Reflection;

namespace UnityEngine;

public class Component : Object
{
	public GameObject gameObject { get; internal set; }
	public Transform transform => gameObject.transform;
	public string tag { get => gameObject.tag; set => gameObject.tag = value; }
	public bool active { get => gameObject.active; set => gameObject.active = value; }
	public Animation animation => GetComponent<Animation>();
	public Renderer renderer => GetComponent<Renderer>();
	public Light light => GetComponent<Light>();

	public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	public Component GetComponent(Type type) => gameObject.GetComponent(type);
	public bool CompareTag(string tag) => gameObject.tag == tag;

	internal Component CopyTo(GameObject owner)
	{
		var copy = (Component)MemberwiseClone();
		copy.gameObject = owner;
		if (copy is MonoBehaviour clone)
			clone.loaded = clone.started = false;
		return copy;
	}

	// Calls the named method, public or private, with the value if it takes one, as SendMessage does.
	// A script's exception is logged, and the frame goes on.
	internal object Send(string method, object value = null)
	{
		var m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		try
		{
			return m?.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
		}
		catch (TargetInvocationException e)
		{
			Console.WriteLine($"{GetType().Name}.{method}: {e.InnerException.Message}");
			return null;
		}
	}
}
