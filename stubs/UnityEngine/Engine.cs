// Stand-in for the Unity engine; see README.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

// The host side: the frame loop that the engine runs, and what the example calls to start over.
public static class Engine
{
	public const int fps = 50;
	static int frame;
	static List<(MonoBehaviour owner, IEnumerator routine, float at)> waiting = new List<(MonoBehaviour, IEnumerator, float)>();
	internal static List<(Object obj, float at)> doomed = new List<(Object, float)>();

	internal static void Resume(MonoBehaviour owner, IEnumerator routine)
	{
		// Only a WaitForSeconds yield is handled; yield return null, which Unity resumes next
		// frame, throws here.
		if (routine.MoveNext())
			waiting.Add((owner, routine, Time.time + ((WaitForSeconds)routine.Current).seconds));
	}

	static List<MonoBehaviour> Live() =>
		GameObject.scene.Where(g => g.active).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();

	public static void Frame()
	{
		Time.time = ++frame / (float)fps;
		GUI.drawn.Clear();
		foreach (var b in Live().Where(b => !b.loaded))
		{
			b.loaded = true;
			b.Send("Awake");
		}
		foreach (var b in Live().Where(b => !b.started))
		{
			b.started = true;
			if (b.Send("Start") is IEnumerator routine)
				b.StartCoroutine(routine);
		}
		foreach (var b in Live())
			b.Send("Update");
		foreach (var w in waiting.Where(w => w.at <= Time.time && Live().Contains(w.owner)).ToList())
		{
			waiting.Remove(w);
			Resume(w.owner, w.routine);
		}
		foreach (var b in Live())
			b.Send("LateUpdate");
		foreach (var b in Live())
			b.Send("OnGUI");
		foreach (var d in doomed.Where(d => d.at <= Time.time).ToList())
		{
			doomed.Remove(d);
			// Only GameObjects leave the scene; a destroyed component stays, unlike in Unity.
			GameObject.scene.Remove(d.obj as GameObject);
		}
		Input.down.Clear();
		Input.up.Clear();
	}

	public static void Reset()
	{
		GameObject.scene.Clear();
		waiting.Clear();
		doomed.Clear();
		Input.held.Clear();
		frame = 0;
		Time.time = 0;
	}
}
