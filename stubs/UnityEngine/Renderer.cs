// Stand-in for the Unity engine; see README.
namespace UnityEngine;

public class Renderer : Component
{
	public Material material = new Material();
}
