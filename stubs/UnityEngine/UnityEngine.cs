// A stand-in for the Unity engine, written from the game's scripts: only the types and members that they use,
// and the few that player/ needs to drive them. It is also the game's screen and speakers: it writes one line
// to standard output for each change that a player would see or hear.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine.SceneManagement;

namespace UnityEngine {
	public class Object {
		public string name;
	}

	public class Sprite : Object {
	}

	public class GameObject : Object {
		List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
		}

		public bool activeSelf { get; private set; } = true;

		public GameObject gameObject {
			get { return this; }
		}

		public void SetActive (bool value) {
			if (value != activeSelf) {
				activeSelf = value;
				Console.WriteLine (name + (value ? ": shown" : ": hidden"));
			}
		}

		public Component AddComponent (Type type) {
			var component = (Component) Activator.CreateInstance (type);
			component.name = name;
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			foreach (var component in components) {
				if (component is T found) {
					return found;
				}
			}
			return null;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component {
		// Game time in seconds, and the coroutines that wait in it with the time each resumes at:
		// the player moves time on, resumes those due and drops them all with their scene.
		public static double time;
		public static List<(IEnumerator routine, double due)> coroutines = new List<(IEnumerator routine, double due)> ();

		public void StartCoroutine (IEnumerator routine) {
			Resume (routine);
		}

		static void Resume (IEnumerator routine) {
			if (routine.MoveNext ()) {
				coroutines.Add ((routine, time + ((WaitForSeconds) routine.Current).seconds));
			}
		}

		public static void ResumeDue () {
			foreach (var waiting in coroutines.ToArray ()) {
				if (waiting.due <= time) {
					coroutines.Remove (waiting);
					Resume (waiting.routine);
				}
			}
		}

		public static void print (object message) {
			Debug.Log (message);
		}
	}

	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public class AudioSource : Component {
		public void Play () {
			Console.WriteLine (name + ": plays");
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key) {
			int value;
			ints.TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}
	}

	public static class Resources {
		// A sprite named path when Resources/path.png sits beside the program, else null, as for a missing asset.
		public static T Load<T> (string path) where T : Object {
			if (!File.Exists (Path.Combine (AppContext.BaseDirectory, "Resources", path + ".png"))) {
				return null;
			}
			return new Sprite { name = path } as T;
		}
	}

	public static class Application {
		// Set once the game has called Quit, for the player to end.
		public static bool quitCalled;

		public static void LoadLevel (string name) {
			SceneManager.sceneToLoad = name;
		}

		public static void Quit () {
			quitCalled = true;
		}
	}

	public static class Input {
		// The keys pressed for this frame; the player sets them.
		public static HashSet<KeyCode> pressed = new HashSet<KeyCode> ();

		public static bool GetKeyDown (KeyCode key) {
			return pressed.Contains (key);
		}
	}

	public enum KeyCode {
		A, S, D, J, K, L,
		Joystick1Button0, Joystick1Button1, Joystick1Button2,
		Joystick2Button0, Joystick2Button1, Joystick2Button2
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}
}
