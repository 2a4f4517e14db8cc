// The start: does the Unity player's part for the game and no more. It loads the game's scenes, runs their
// frames and coroutines, and turns each line typed on standard input into a button click or a key press.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Player {
	/// <summary>
	/// The keys are the names that Load and SceneManager.sceneToLoad take. A name missing here
	/// throws KeyNotFoundException when the script is added.
	/// </summary>
	static Dictionary<string, Type> scenes = new Dictionary<string, Type> {
		{ "Start Screen", typeof (MainMenu) },
		{ "How to Play", typeof (How2PlayScript) },
		{ "Character Select", typeof (CharacterSelect) },
		{ "Sock", typeof (Sock) },
		{ "Match Over", typeof (MOScript) }
	};
	/// <summary>
	/// DeclaredOnly keeps inherited MonoBehaviour members from counting as buttons or as objects to
	/// create.
	/// </summary>
	const BindingFlags Declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
	public static MonoBehaviour script;
	static int frames;

	static void Main () {
		Load ("Start Screen");
		string line;
		// Stops at the end of input or once the game has called Application.Quit.
		while (!Application.quitCalled && (line = Console.ReadLine ()) != null) {
			Send (line);
		}
	}

	// Does what the scene's file would: the scene's object with its sound and script, an object for each
	// of the script's own public object fields, then the script's Awake.
	public static void Load (string scene) {
		Console.WriteLine ("== " + scene + " ==");
		// Coroutines from the previous scene must not resume against the new script.
		MonoBehaviour.coroutines.Clear ();
		var holder = new GameObject (scene);
		holder.AddComponent (typeof (AudioSource));
		script = (MonoBehaviour) holder.AddComponent (scenes[scene]);
		foreach (var field in script.GetType ().GetFields (Declared)) {
			if (field.FieldType == typeof (GameObject)) {
				field.SetValue (script, new GameObject (field.Name));
			} else if (typeof (Component).IsAssignableFrom (field.FieldType)) {
				field.SetValue (script, new GameObject (field.Name).AddComponent (field.FieldType));
			}
		}
		Call ("Awake");
	}

	// A public method that the script itself declares is a button click, a KeyCode name a key pressed
	// for the next frame; then the game runs on for three seconds, or for the seconds given.
	public static void Send (string line, double seconds = 3) {
		var button = script.GetType ().GetMethod (line, Declared, Type.EmptyTypes);
		if (button != null) {
			button.Invoke (script, null);
		} else if (Enum.IsDefined (typeof (KeyCode), line)) {
			Input.pressed.Add (Enum.Parse<KeyCode> (line));
		} else {
			Console.WriteLine ("no button or key: " + line);
		}
		// The game runs at 60 frames a second, so 3 seconds is 180 frames and 1.5 seconds is 90.
		for (int i = 0; i < seconds * 60; i++) {
			Frame ();
		}
	}

	static void Frame () {
		// Time moves on before Update, so the 60th frame's Update sees 1.0.
		MonoBehaviour.time = ++frames / 60.0;
		Call ("Update");
		// Keys are cleared after Update, so a key counts as pressed for one frame only.
		Input.pressed.Clear ();
		MonoBehaviour.ResumeDue ();
		// The load waits until Update and the coroutines have run. Clearing sceneToLoad first lets
		// the new scene ask for a load in turn.
		if (SceneManager.sceneToLoad != null) {
			var scene = SceneManager.sceneToLoad;
			SceneManager.sceneToLoad = null;
			Load (scene);
		}
	}

	static void Call (string method) {
		// A script without its own Awake or Update gets null from GetMethod and throws here.
		script.GetType ().GetMethod (method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (script, null);
	}
}
