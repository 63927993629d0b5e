using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts share statics, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test plays the game through the host example, from the menu scene; afterwards the statics go
/// back to their first values and PlayerPrefs are cleared.
/// </summary>
public abstract class GameTest : IDisposable {

	static readonly Dictionary<FieldInfo, object> firstValues;
	protected readonly Host host = new Host();

	static GameTest()
	{
		firstValues = typeof(Score).Assembly.GetTypes()
			.SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
			.Where(f => !f.IsInitOnly && !f.IsLiteral)
			.ToDictionary(f => f, f => f.GetValue(null));
	}

	public void Dispose()
	{
		host.Unload();
		foreach (var first in firstValues) {
			first.Key.SetValue(null, first.Value);
		}
		PlayerPrefs.DeleteAll();
		Application.log.Clear();
	}

	// Asks for the scene as the game's own buttons do; it loads at the end of the frame.
	protected void Play(int level)
	{
		Application.LoadLevel(level);
		host.Frame();
	}

	protected static bool Drew(string item)
	{
		return GUI.drawn.Contains(item);
	}

	protected static bool Called(string call)
	{
		return Application.log.Contains(call);
	}
}
