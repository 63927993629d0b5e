// Stand-in for Unity's immediate-mode GUI (not a renderer): nothing is drawn; each call is recorded for the
// frame, and a button answers true when this frame's click falls inside it and no earlier button took it.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###}, {3:0.###})", x / Screen.width, y / Screen.height, width / Screen.width, height / Screen.height);
		}
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
		// Host side: the size asked for this frame (0 for none); as in Unity, the switch happens
		// when the frame ends.
		public static int nextWidth, nextHeight;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			nextWidth = width;
			nextHeight = height;
		}
	}

	public static class GUI
	{
		public static GUISkin skin = new GUISkin();
		// Host side: what this frame drew, in order; the host clears it before each OnGUI pass.
		public static readonly List<string> drawn = new List<string>();

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			drawn.Add("button " + style.name + " " + position);
			if (!Input.clicked || Input.clickX < position.x || Input.clickX >= position.x + position.width || Input.clickY < position.y || Input.clickY >= position.y + position.height) {
				return false;
			}
			Input.clicked = false;
			return true;
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			drawn.Add("texture " + image.name);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			drawn.Add("label \"" + text + "\"");
		}
	}

	public static class GUILayout
	{
		// Laid out by the engine, so it has no rect here and takes no click.
		public static bool Button(Texture image)
		{
			GUI.drawn.Add("layout button " + image.name);
			return false;
		}
	}
}
