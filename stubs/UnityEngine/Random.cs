// Stand-in for the Unity engine; see README.
namespace UnityEngine;

public class Random
{
	static readonly System.Random source = new System.Random();

	public static float Range(float min, float max) => min + (float)source.NextDouble() * (max - min);
}
