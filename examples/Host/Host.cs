// The host example's part of Unity and the scene files (not the engine): it builds each scene by build
// index, fills the scripts' Inspector fields, and runs Awake, Start, Update, the due Invokes and OnGUI as
// Unity's frame loop would, at a fixed step.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Host {

	public const float Step = 0.02f;
	public readonly List<GameObject> scene = new List<GameObject>();

	public Host()
	{
		Load(0);
	}

	public GameObject Find(string name)
	{
		return scene.First(o => o.name == name);
	}

	// X and Y are fractions of the screen from the top left; the click is taken by the next frame.
	public void Click(float x, float y)
	{
		Input.clicked = true;
		Input.clickX = x * Screen.width;
		Input.clickY = y * Screen.height;
		Frame();
	}

	public void Key(KeyCode key)
	{
		Input.keys.Add(key);
		Frame();
	}

	public void Wait(float seconds)
	{
		for (float waited = 0; waited < seconds; waited += Step) {
			Frame();
		}
	}

	public void Frame()
	{
		Time.deltaTime = Step;
		Time.time += Step;
		Send("Update");
		MonoBehaviour.RunDueInvokes();
		GUI.drawn.Clear();
		Send("OnGUI");
		Input.keys.Clear();
		Input.clicked = false;
		// A scene load or a resolution switch asked for during the frame happens at its end.
		if (Application.levelToLoad >= 0) {
			int index = Application.levelToLoad;
			Application.levelToLoad = -1;
			Load(index);
		}
		if (Screen.nextWidth > 0) {
			Screen.width = Screen.nextWidth;
			Screen.height = Screen.nextHeight;
			Screen.nextWidth = 0;
		}
	}

	// Drops the scene with its pending Invokes.
	public void Unload()
	{
		foreach (var script in scene.SelectMany(o => o.GetComponents<MonoBehaviour>())) {
			script.CancelInvoke();
		}
		scene.Clear();
	}

	void Load(int index)
	{
		if (index < 0 || index > 10) {
			Application.log.Add("no scene at build index " + index + ", nothing loads");
			return;
		}
		Unload();
		Application.loadedLevel = index;
		if (index == 0) {
			Add("Menu", typeof(Menucomplete), typeof(AudioSource));
		} else {
			// Score comes first: its Start reads the restart flag before the timer's Start clears it.
			Add("Score", typeof(Score));
			Add("Timer", typeof(Score).Assembly.GetType(index == 1 ? "TimerClass" : "TimerClass" + (index - 1)));
			Add("player");
			Add("cam");
			Add("enemy", typeof(activation_nev), typeof(NevMesh), typeof(PatrolBehavior));
			Add("enemyIdle", typeof(activation_nevIdle), typeof(NevMesh));
			Add("enemyInstan", typeof(activation_nevInstan), typeof(NevMeshInstan));
		}
		Add("Main Camera", typeof(takeScreenShot));
		foreach (var owner in scene) {
			foreach (var script in owner.GetComponents<MonoBehaviour>()) {
				foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
					Inspect(script, field, owner);
				}
			}
		}
		Send("Awake");
		Send("Start");
	}

	void Add(string name, params Type[] components)
	{
		var gameObject = new GameObject(name);
		foreach (var component in components) {
			gameObject.AddComponent(component);
		}
		scene.Add(gameObject);
	}

	// The scene file's part: art is a blank placeholder named after the field.
	void Inspect(MonoBehaviour script, FieldInfo field, GameObject owner)
	{
		var type = field.FieldType;
		if (type == typeof(Texture)) {
			field.SetValue(script, new Texture { name = field.Name });
		} else if (type == typeof(GUIStyle)) {
			field.SetValue(script, new GUIStyle { name = field.Name });
		} else if (type == typeof(GUISkin)) {
			field.SetValue(script, new GUISkin { name = field.Name, customStyles = Enumerable.Range(0, 34).Select(i => new GUIStyle { name = "customStyles[" + i + "]" }).ToArray() });
		} else if (type == typeof(GameObject)) {
			field.SetValue(script, Find(field.Name));
		} else if (typeof(Component).IsAssignableFrom(type)) {
			field.SetValue(script, owner.GetComponents<Component>().First(type.IsInstanceOfType));
		}
	}

	// Unity calls these messages on the enabled scripts of active objects, private ones included.
	void Send(string message)
	{
		foreach (var gameObject in scene) {
			foreach (var script in gameObject.GetComponents<Behaviour>()) {
				if (gameObject.activeSelf && script.enabled) {
					script.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, null);
				}
			}
		}
	}
}
