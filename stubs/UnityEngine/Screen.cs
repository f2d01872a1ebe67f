// Stand-in for the Unity engine; see README.
namespace UnityEngine;

public class Screen
{
	public static int width = 1024;
	public static int height = 768;
}
