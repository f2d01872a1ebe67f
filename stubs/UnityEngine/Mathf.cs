// Stand-in for the Unity engine; see README.
using System;
using System.Linq;

namespace UnityEngine;

public class Mathf
{
	static readonly System.Random order = new System.Random(0);
	static readonly int[] permutation = Enumerable.Range(0, 256).OrderBy(i => order.Next()).ToArray();

	public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);

	// Gradient noise: a unit gradient at each whole point, blended with a smooth fade, mapped into 0..1.
	public static float PerlinNoise(float x, float y)
	{
		int x0 = (int)Math.Floor(x), y0 = (int)Math.Floor(y);
		float dx = x - x0, dy = y - y0;
		float u = Fade(dx), v = Fade(dy);
		float bottom = Lerp(Gradient(x0, y0, dx, dy), Gradient(x0 + 1, y0, dx - 1, dy), u);
		float top = Lerp(Gradient(x0, y0 + 1, dx, dy - 1), Gradient(x0 + 1, y0 + 1, dx - 1, dy - 1), u);
		return Lerp(0, 1, 0.5f + Lerp(bottom, top, v) * 0.7071f);
	}

	static float Fade(float t) => t * t * t * (t * (t * 6 - 15) + 10);

	static float Gradient(int x, int y, float dx, float dy)
	{
		double angle = permutation[(permutation[x & 255] + y) & 255] * Math.PI / 128;
		return (float)(Math.Cos(angle) * dx + Math.Sin(angle) * dy);
	}
}
