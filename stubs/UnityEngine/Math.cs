// Stand-in for the Unity engine, not Unity itself: the value types and the one Mathf call that
// the game's scripts use.
using System;

namespace UnityEngine
{
	public record struct Vector2(float x, float y)
	{
		public static Vector2 zero { get { return new Vector2(0, 0); } }
	}

	public record struct Vector3(float x, float y, float z);

	public record struct Rect(float x, float y, float width, float height);

	public static class Mathf
	{
		public static float Floor(float f)
		{
			return (float) Math.Floor(f);
		}
	}
}
