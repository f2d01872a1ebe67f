// Stand-in for the Unity engine; see README.
namespace UnityEngine;

public class Application
{
	public static string loadedLevelName;

	// The named scenes are not part of the project, so the level loaded is empty.
	public static void LoadLevel(string name)
	{
		loadedLevelName = name;
		GameObject.scene.Clear();
	}
}
