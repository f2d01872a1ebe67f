// Stand-in for the Unity engine; see README.
using System;
using System.Collections;

namespace UnityEngine;

public class MonoBehaviour : Component
{
	internal bool loaded, started;

	public void StartCoroutine(IEnumerator routine) => Engine.Resume(this, routine);

	public static void print(object message) => Console.WriteLine(message);
}
