// Stand-in for the Unity engine; see README.
namespace UnityEngine;

public class Transform : Component
{
	public Vector3 position;
}
