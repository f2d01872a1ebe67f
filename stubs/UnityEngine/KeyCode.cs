// Stand-in for the Unity engine; see README.
namespace UnityEngine;

public enum KeyCode
{
	None,
	Space,
	Alpha1,
	Alpha2,
	E,
	R,
	Mouse0,
}
