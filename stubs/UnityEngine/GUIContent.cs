// Stand-in for the Unity engine; see README.
namespace UnityEngine;

public class GUIContent
{
	public string text;
	public Texture2D image;

	public GUIContent(string text) => this.text = text;
	public GUIContent(Texture2D image) => this.image = image;
}
