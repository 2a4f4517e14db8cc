/*
 * Handles the start-menu buttons: Begin plays this GameObject's AudioSource, then loads "Character
 * Select"; How2Play loads "How to Play", then plays it; Exit quits.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour {


	public Button startButton;
	public Button exitButton;
	public Button H2PButton;
	int randomS;
	int randomE;
	void Awake () {

	}
	
	// Update is called once per frame
	void Update () {

	}
	public void Begin () {
		GetComponent<AudioSource>().Play();
		Application.LoadLevel("Character Select");

	}
	
	public void Exit () {
		Application.Quit();

	}

	public void How2Play () {
		Application.LoadLevel("How to Play");
		GetComponent<AudioSource>().Play();
	}

}
