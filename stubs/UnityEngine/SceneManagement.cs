// A stand-in for the Unity engine's scene management: it only holds the scene asked for.
namespace UnityEngine.SceneManagement {
	/// <summary>
	/// Unlike Unity's SceneManager, this stub has no LoadScene.
	/// </summary>
	public static class SceneManager {
		// The scene asked for by Application.LoadLevel, for the player to load after the frame.
		public static string sceneToLoad;
	}
}
