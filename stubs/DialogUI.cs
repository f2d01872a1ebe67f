// Stand-in for the dialog asset's DialogUI; see README. The scene's dialog box: Space moves to the next line.
using UnityEngine;

public class DialogUI : MonoBehaviour
{
	public static bool ended = true;
	public static DialogUI dui;
	public GUISkin skin;
	public string[] lines;
	public int line;

	void Awake()
	{
		dui = this;
		ended = true;
	}

	void Update()
	{
		if (!ended && Input.GetKeyDown(KeyCode.Space) && ++line == lines.Length)
			ended = true;
	}

	void OnGUI()
	{
		if (!ended)
			GUI.Box(new Rect(200, Screen.height - 150, 600, 100), new GUIContent(lines[line]));
	}
}
