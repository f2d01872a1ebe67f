// Stand-in for the Unity engine; see README.
using System.Collections.Generic;

namespace UnityEngine;

public class Material : Object
{
	public Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
	public Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();

	public void SetTextureOffset(string property, Vector2 offset) => offsets[property] = offset;
	public void SetTextureScale(string property, Vector2 scale) => scales[property] = scale;
}
