/*
 * Shows the results screen. On load it reads the integer stored under the "Winner" PlayerPrefs
 * key, and for a value from 1 to 22 it puts the matching two-digit FighterNNW and FighterNNN
 * sprites from Resources into the Winner and WinnerN images. Two button handlers then load either
 * the character select scene or the start screen, and each plays the AudioSource on the same
 * GameObject.
 */
using UnityEngine;
using UnityEngine.UI;

public class MOScript : MonoBehaviour {
	public Button ReturntoCharSelButton;
	public Button ReturntoStartButton;
	public Image Winner;
	public Image WinnerN;

	void Awake () {
		// Each check reads the key again, and the ifs are independent, but only one value can
		// match. A missing key reads as 0, and any value outside 1–22 matches none, leaving both
		// images with whatever sprites the scene set. Example: Winner = 7 loads "Fighter07W" and
		// "Fighter07N", so the zero padding below 10 has to match the asset names or
		// Resources.Load returns null.
		if (PlayerPrefs.GetInt("Winner") == 1) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter01W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter01N");
		}
		if (PlayerPrefs.GetInt("Winner") == 2) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter02W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter02N");
		}
		if (PlayerPrefs.GetInt("Winner") == 3) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter03W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter03N");
		}
		if (PlayerPrefs.GetInt("Winner") == 4) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter04W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter04N");
		}
		if (PlayerPrefs.GetInt("Winner") == 5) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter05W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter05N");
		}
		if (PlayerPrefs.GetInt("Winner") == 6) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter06W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter06N");
		}
		if (PlayerPrefs.GetInt("Winner") == 7) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter07W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter07N");
		}
		if (PlayerPrefs.GetInt("Winner") == 8) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter08W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter08N");
		}
		if (PlayerPrefs.GetInt("Winner") == 9) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter09W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter09N");
		}
		if (PlayerPrefs.GetInt("Winner") == 10) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter10W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter10N");
		}
		if (PlayerPrefs.GetInt("Winner") == 11) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter11W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter11N");
		}
		if (PlayerPrefs.GetInt("Winner") == 12) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter12W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter12N");
		}
		if (PlayerPrefs.GetInt("Winner") == 13) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter13W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter13N");
		}
		if (PlayerPrefs.GetInt("Winner") == 14) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter14W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter14N");
		}
		if (PlayerPrefs.GetInt("Winner") == 15) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter15W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter15N");
		}
		if (PlayerPrefs.GetInt("Winner") == 16) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter16W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter16N");
		}
		if (PlayerPrefs.GetInt("Winner") == 17) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter17W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter17N");
		}
		if (PlayerPrefs.GetInt("Winner") == 18) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter18W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter18N");
		}
		if (PlayerPrefs.GetInt("Winner") == 19) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter19W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter19N");
		}
		if (PlayerPrefs.GetInt("Winner") == 20) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter20W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter20N");
		}
		if (PlayerPrefs.GetInt("Winner") == 21) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter21W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter21N");
		}
		// 22 is the highest ID handled here, the same upper bound as the IDs the character select
		// handlers store.
		if (PlayerPrefs.GetInt("Winner") == 22) {
			Winner.sprite = Resources.Load<Sprite> ("Fighter22W");
			WinnerN.sprite = Resources.Load<Sprite> ("Fighter22N");
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	/// <summary>
	/// Plays the sound after requesting the load. GetComponent needs an AudioSource on this
	/// GameObject, or the Play call throws a NullReferenceException.
	/// </summary>
	public void ReturntoCS () {
		Application.LoadLevel ("Character Select");
		GetComponent<AudioSource>().Play();
	}
	/// <summary>
	/// Works like ReturntoCS but targets "Start Screen". Neither handler clears "Winner", so the
	/// key keeps its value into later visits.
	/// </summary>
	public void ReturntoS () {
		Application.LoadLevel ("Start Screen");
		GetComponent<AudioSource>().Play();
	}
	
	
}
