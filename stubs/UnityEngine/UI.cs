// A stand-in for the Unity engine's UI: the components that the game's scripts use, each writing a line
// to standard output when what it shows changes.
using System;

namespace UnityEngine.UI {
	/// <summary>
	/// This stub has an empty body, unlike Unity's Button, which has onClick. Clicks come from
	/// Player.Send instead.
	/// </summary>
	public class Button : Component {
	}

	public class Image : Component {
		Sprite shown;

		public Sprite sprite {
			get { return shown; }
			set {
				shown = value;
				Console.WriteLine (name + ": " + (value == null ? "none" : value.name));
			}
		}
	}

	public class Text : Component {
		string shown;

		public string text {
			get { return shown; }
			set {
				shown = value;
				Console.WriteLine (name + ": " + value);
			}
		}
	}
}
