// Stand-in for the Unity engine; see README.
using System.Collections.Generic;

namespace UnityEngine;

public class Input
{
	public static Vector3 mousePosition;
	internal static HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();

	public static bool GetKeyDown(KeyCode key) => down.Contains(key);
	public static bool GetKeyUp(KeyCode key) => up.Contains(key);
	public static bool GetMouseButtonUp(int button) => up.Contains(KeyCode.Mouse0 + button);

	// Host side: a key or mouse button goes down or up in the next frame.
	public static void Press(KeyCode key, bool pressed)
	{
		(pressed ? down : up).Add(key);
		if (pressed)
			held.Add(key);
		else
			held.Remove(key);
	}
}
