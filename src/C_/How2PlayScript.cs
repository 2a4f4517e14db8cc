using UnityEngine;
using UnityEngine.UI;

public class How2PlayScript : MonoBehaviour {
	public Button ReturnButton;
	void Awake () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Return () {
		Application.LoadLevel("Start Screen");
	}
}
