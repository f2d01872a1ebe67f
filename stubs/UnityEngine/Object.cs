// Stand-in for the Unity engine; see README.
namespace UnityEngine;

public class Object
{
	public string name;

	/// <summary>
	/// The clone's Awake runs next frame, not inside Instantiate as in Unity.
	/// </summary>
	public static GameObject Instantiate(GameObject original)
	{
		var clone = new GameObject(original.name + "(Clone)") { tag = original.tag, active = original.active };
		clone.components.Clear();
		foreach (var c in original.components)
			clone.components.Add(c.CopyTo(clone));
		return clone;
	}

	public static void Destroy(Object obj, float t = 0) => Engine.doomed.Add((obj, Time.time + t));
}
