// Stand-in for the Unity engine; see README.
namespace UnityEngine;

public class Texture2D : Object
{
	public int width, height;

	public Texture2D(int width, int height)
	{
		this.width = width;
		this.height = height;
	}
}
