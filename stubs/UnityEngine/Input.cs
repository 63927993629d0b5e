// Stand-in for Unity's input and frame clock (not a device): the host sets the keys held and the click
// taken this frame, and steps game time.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		E,
		G,
		M,
		R,
		Z,
		Escape
	}

	public static class Input
	{
		// Host side: the keys held this frame, and this frame's click in pixels from the top left.
		public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static bool clicked;
		public static float clickX, clickY;

		public static bool anyKey {
			get { return keys.Count > 0; }
		}

		public static bool GetKey(KeyCode key)
		{
			return keys.Contains(key);
		}

		// A key is held for one frame only, so it goes down on every frame it is held.
		public static bool GetKeyDown(KeyCode key)
		{
			return keys.Contains(key);
		}
	}

	public static class Time
	{
		public static float deltaTime;
		public static float time;
	}
}
