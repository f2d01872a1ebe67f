// Stand-in for the dialog asset's DialogController; see README. It holds a dialog's lines.
using UnityEngine;

public class DialogController : MonoBehaviour
{
	public string[] lines;
	public bool playOnStart;

	void Start()
	{
		if (playOnStart)
			Play();
	}

	public void Play()
	{
		DialogUI.dui.lines = lines;
		DialogUI.dui.line = 0;
		DialogUI.ended = false;
	}
}
