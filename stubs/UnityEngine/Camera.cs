// Stand-in for the Unity engine; see README.
using System;

namespace UnityEngine;

public class Camera : Component
{
	public static Camera main => GameObject.scene.Find(g => g.active && g.tag == "MainCamera")?.GetComponent<Camera>();

	// A plain perspective: 60 degrees high, looking along +z from the camera's position.
	public Ray ScreenPointToRay(Vector3 point)
	{
		float pixel = 2 * (float)Math.Tan(Math.PI / 6) / Screen.height;
		return new Ray(transform.position,
			new Vector3((point.x - Screen.width / 2f) * pixel, (point.y - Screen.height / 2f) * pixel, 1));
	}
}
