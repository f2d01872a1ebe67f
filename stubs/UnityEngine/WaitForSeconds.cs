// Stand-in for the Unity engine; see README.
namespace UnityEngine;

public class WaitForSeconds
{
	internal float seconds;

	public WaitForSeconds(float seconds) => this.seconds = seconds;
}
