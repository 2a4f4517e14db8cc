/*
 * Runs a two-step character picker for two players. Each of the 22 select handlers is wired to a
 * UI button and stores a fixed ID from 1 to 22 in PlayerPrefs, first under "P1" and then under
 * "P2". The two bool flags are the only state the handlers share. The first click sets P1CharSel
 * and swaps the P1P2Switch sprite to "Player2Icon", so the next click is credited to player two.
 * Update polls both flags every frame and loads the "Sock" scene once both are set, while Return
 * leaves for the start screen instead.
 */
using UnityEngine;
using UnityEngine.UI;


public class CharacterSelect : MonoBehaviour{

	public Button AnthonyB;
	public Button DamianB;
	public Button DanB;
	public Button DavidBB;
	public Button DavidGB;
	public Button EllieB;
	public Button EmilyB;
	public Button HarryB;
	public Button JackB;
	public Button JakeB;
	public Button JothamB;
	public Button OliB;
	public Button ParitaB;
	public Button PatrickB;
	public Button PeterMB;
	public Button PeterBB;
	public Button RickyB;
	public Button RossB;
	public Button SamirB;
	public Button ScottB;
	public Button TamaraB;
	public Button WillB;
	public Button returnButton;
	/// <summary>
	/// Set by the first select click; while it is false, any click is recorded for player one.
	/// </summary>
	bool P1CharSel;
	/// <summary>
	/// Set by the second click; together with P1CharSel it triggers the scene change in Update.
	/// </summary>
	bool P2CharSel;
	public Image P1SelecChar;
	public Image P2SelecChar;
	/// <summary>
	/// Indicator image whose sprite is replaced with the "Player2Icon" resource once player one has
	/// chosen; nothing in this class sets it back.
	/// </summary>
	public Image P1P2Switch;
	
	/// <summary>
	/// Both flags start cleared each time the scene is entered, so a new visit always asks player
	/// one first, whatever PlayerPrefs still holds from an earlier round.
	/// </summary>
	void Awake () {
		
		P1CharSel = false;
		P2CharSel = false;

	}
	
	/// <summary>
	/// The scene change is polled here rather than done inside a handler, so the second pick is
	/// already written to PlayerPrefs before "Sock" loads. Example: the first click sets only
	/// P1CharSel and nothing happens here; the second click sets P2CharSel, and the next frame
	/// loads the scene.
	/// </summary>
	void Update () {
		if (P1CharSel && P2CharSel) {
			Application.LoadLevel("Sock");
		}
		
	}
	/// <summary>
	/// All 22 select handlers follow this pattern and differ only in the ID they store: 1 here,
	/// then 2, 3 and so on up to 22 in declaration order. If P1CharSel is already true, the ID goes
	/// to "P2"; otherwise it goes to "P1" and the indicator sprite switches. Picking the same
	/// button twice gives both players the same ID. A click after P2CharSel is set but before the
	/// scene switches overwrites "P2".
	/// </summary>
	public void AnthonySelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 1); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			// Resources.Load looks up a sprite named "Player2Icon" in a Resources folder and
			// returns null if none exists, and that result is assigned as is.
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (1));
		}
	}
	public void DamianSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 2); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (2));
		}
	}
	public void DanSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 3); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (3));
		}
	}
	public void DavidBSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 4); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (4));
		}
	}
	public void DavidGSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 5); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (5));
		}
	}
	public void EllieSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 6); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (6));
		}
	}
	public void EmilySelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 7); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (7));
		}
	}
	public void HarrySelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 8); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (8));
		}
	}
	public void JackSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 9); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (9));
		}
	}
	public void JakeSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 10); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (10));
		}
	}
	public void JothamSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 11); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (11));
		}
	}
	public void OliSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 12); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (12));
		}
	}
	public void ParitaSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 13); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (13));
		}
	}
	public void PatrickSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 14); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (14));
		}
	}
	public void PeterMSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 15); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (15));
		}
	}
	public void PeterBSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 16); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (16));
		}
	}
	public void RickySelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 17); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (17));
		}
	}
	public void RossSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 18); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (18));
		}
	}
	public void SamirSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 19); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (19));
		}
	}
	public void ScottSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 20); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (20));
		}
	}
	public void TamaraSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 21); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (21));
		}
	}
	public void WillSelect () {
		if (P1CharSel) {
			P2CharSel = true; 
			PlayerPrefs.SetInt ("P2", 22); 
		}
		else if (!P1CharSel) {
			P1CharSel = true; 
			P1P2Switch.sprite = Resources.Load<Sprite> ("Player2Icon"); 
			PlayerPrefs.SetInt ("P1", (22));
		}
	}
	/// <summary>
	/// Leaves without clearing "P1" or "P2" in PlayerPrefs, so earlier picks stay stored until the
	/// next selection overwrites them.
	/// </summary>
	public void Return () {
		Application.LoadLevel("Start Screen");
	}
	
	
}
