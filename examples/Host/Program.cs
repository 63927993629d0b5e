// The host example's start: it builds scene 0 and plays its first frame, then takes one command a line
// from standard input and, after each, shows the scene, what the last frame drew, the engine calls made
// meanwhile and each object's state. Quit or the end of input ends it.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

const string usage = "usage: click X Y | key NAME | wait SECONDS | set Type.field VALUE";
var host = new Host();
host.Frame();
Report();
string line;
while ((line = Console.ReadLine()) != null) {
	if (!Run(line.Split(' ', StringSplitOptions.RemoveEmptyEntries))) {
		Console.WriteLine("unknown or malformed: " + line);
		Console.WriteLine(usage);
		continue;
	}
	bool quit = Application.log.Contains("Quit");
	Report();
	if (quit) {
		break;
	}
}

bool Run(string[] words)
{
	float x, y;
	switch (words.FirstOrDefault()) {
	case "click" when words.Length == 3 && Number(words[1], out x) && Number(words[2], out y):
		host.Click(x, y);
		return true;
	case "key" when words.Length == 2 && Enum.TryParse(words[1], out KeyCode key):
		host.Key(key);
		return true;
	case "wait" when words.Length == 2 && Number(words[1], out x):
		host.Wait(x);
		return true;
	case "set" when words.Length == 3 && words[1].LastIndexOf('.') > 0:
		// What the game's enemies, pickups and player controls would set, such as Status5.died.
		int dot = words[1].LastIndexOf('.');
		var field = typeof(Score).Assembly.GetType(words[1].Substring(0, dot))?.GetField(words[1].Substring(dot + 1), BindingFlags.Public | BindingFlags.Static);
		try {
			field.SetValue(null, Convert.ChangeType(words[2], field.FieldType, CultureInfo.InvariantCulture));
		} catch (Exception e) when (e is NullReferenceException || e is FormatException || e is InvalidCastException) {
			return false;
		}
		host.Frame();
		return true;
	}
	return false;
}

bool Number(string word, out float value)
{
	return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
}

void Report()
{
	Console.WriteLine("scene " + Application.loadedLevel);
	foreach (var drawn in GUI.drawn) {
		Console.WriteLine("  drew " + drawn);
	}
	foreach (var call in Application.log.Distinct()) {
		Console.WriteLine("  called " + call);
	}
	Application.log.Clear();
	foreach (var gameObject in host.scene) {
		Console.WriteLine("  " + gameObject.name + (gameObject.activeSelf ? " active" : " inactive") + string.Concat(gameObject.GetComponents<Behaviour>().Select(b => ", " + b.GetType().Name + (b.enabled ? " on" : " off"))));
	}
}
