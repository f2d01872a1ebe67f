// Stand-in for the Unity engine; see README.
namespace UnityEngine;

public class Animation : Component
{
	public string playing;

	public void Play(string clip) => playing = clip;
}
