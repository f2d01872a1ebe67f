// Stand-in for the Unity engine; see README.
namespace UnityEngine;

public struct Ray
{
	public Vector3 origin, direction;

	public Ray(Vector3 origin, Vector3 direction)
	{
		this.origin = origin;
		this.direction = direction * (1 / direction.magnitude);
	}

	public Vector3 GetPoint(float distance) => origin + direction * distance;
}
