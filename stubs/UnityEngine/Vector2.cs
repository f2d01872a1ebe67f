// Stand-in for the Unity engine; see README.
namespace UnityEngine;

public struct Vector2
{
	public float x, y;

	public Vector2(float x, float y)
	{
		this.x = x;
		this.y = y;
	}

	public override string ToString() => $"({x:0.###}, {y:0.###})";
}
