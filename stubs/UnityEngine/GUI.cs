// Stand-in for the Unity engine; see README.
using System.Collections.Generic;

namespace UnityEngine;

// Each control drawn in a frame is recorded for the host to show; a button acts as mouse button 0
// goes down on it, a RepeatButton while it is held there.
public class GUI
{
	public static int depth;
	public static List<string> drawn = new List<string>();

	static string Draw(string control, Rect rect, string text)
	{
		drawn.Add(control + " " + rect + " " + text);
		return text;
	}

	static bool Pointed(Rect rect) => rect.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));

	public static void Label(Rect rect, string text) => Draw("Label", rect, text);
	public static void Box(Rect rect, GUIContent content) => Draw("Box", rect, content.text);
	public static string TextArea(Rect rect, string text) => Draw("TextArea", rect, text);

	public static bool Button(Rect rect, string text)
	{
		Draw("Button", rect, text);
		return Input.GetKeyDown(KeyCode.Mouse0) && Pointed(rect);
	}

	public static bool RepeatButton(Rect rect, GUIContent content)
	{
		Draw("RepeatButton", rect, content.image.name);
		return Input.held.Contains(KeyCode.Mouse0) && Pointed(rect);
	}
}
