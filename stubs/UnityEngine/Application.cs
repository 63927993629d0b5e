// Stand-in for Unity's Application, PlayerPrefs and Handheld (not the engine or the operating system):
// PlayerPrefs keep their values in memory; a scene load is only asked for, and the host builds it at
// the end of the frame; opening links, quitting, screenshots and the activity indicator are logged.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		WindowsEditor,
		Android
	}

	public static class Application
	{
		public static int loadedLevel;
		public static RuntimePlatform platform = RuntimePlatform.Android;
		// Host side: the scene asked for this frame (-1 for none), and the engine calls made.
		public static int levelToLoad = -1;
		public static readonly List<string> log = new List<string>();

		public static void LoadLevel(int index)
		{
			levelToLoad = index;
			log.Add("LoadLevel " + index);
		}

		public static void OpenURL(string url)
		{
			log.Add("OpenURL " + url);
		}

		public static void Quit()
		{
			log.Add("Quit");
		}

		public static void CaptureScreenshot(string filename, int superSize = 1)
		{
			log.Add("CaptureScreenshot " + filename + (superSize > 1 ? " at " + superSize + "x the screen size" : ""));
		}
	}

	public enum AndroidActivityIndicatorStyle
	{
		Large
	}

	public static class Handheld
	{
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style)
		{
			Application.log.Add("Handheld.SetActivityIndicatorStyle " + style);
		}

		public static void StartActivityIndicator()
		{
			Application.log.Add("Handheld.StartActivityIndicator");
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		static readonly Dictionary<string, string> strings = new Dictionary<string, string>();

		public static int GetInt(string key, int defaultValue = 0)
		{
			return ints.TryGetValue(key, out var value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static string GetString(string key)
		{
			return strings.TryGetValue(key, out var value) ? value : "";
		}

		public static void SetString(string key, string value)
		{
			strings[key] = value;
		}

		// Values live in memory only, so there is nothing to write out.
		public static void Save()
		{
		}

		public static void DeleteAll()
		{
			ints.Clear();
			strings.Clear();
		}
	}
}
