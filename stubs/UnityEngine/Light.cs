// Stand-in for the Unity engine; see README.
namespace UnityEngine;

public class Light : Component
{
	public float intensity = 1;
}
