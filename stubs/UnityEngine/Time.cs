// Stand-in for the Unity engine; see README.
namespace UnityEngine;

public class Time
{
	public static float time;
}
