// Stand-in for the Unity engine; see README.
namespace UnityEngine;

using System;
using System.Collections;

public class MonoBehaviour : Component
{
	internal bool loaded, started;

	public void StartCoroutine(IEnumerator routine) => Engine.Resume(this, routine);

	public static void print(object message) => Console.WriteLine(message);
}
