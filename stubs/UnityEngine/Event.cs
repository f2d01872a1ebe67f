// Stand-in for the Unity engine; see README.
namespace UnityEngine;

// The stand-in runs OnGUI once a frame, as the Repaint pass.
public class Event
{
	public static Event current = new Event();
	public EventType type = EventType.Repaint;
}
