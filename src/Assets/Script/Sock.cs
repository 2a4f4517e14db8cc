/*
 * Runs a two-player rock-paper-scissors fight in one scene. Awake reads each player's fighter
 * number from the PlayerPrefs keys "P1" and "P2", loads that fighter's sprite, and sets its three
 * move damages and starting health. Player 1 picks through Rock1, Paper1 and Scissors1, and player
 * 2 through Rock2, Paper2 and Scissors2; each pick only sets a flag. Every frame, Update looks for
 * a player 1 flag paired with a player 2 flag, starts a one-second result coroutine, and subtracts
 * the winning move's damage from the loser. When a health value reaches zero or below, Update
 * stores the opponent's fighter number under "Winner" and loads the "Match Over" scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
public class Sock : MonoBehaviour
{
	/// <summary>
	/// Separate bool flags, one for each player and move, rather than a single choice value; a
	/// round resolves only when Update sees one player 1 flag and one player 2 flag both true.
	/// </summary>
	bool rockClicked1;
	bool paperClicked1;
	bool ScissorsClicked1;
	bool rockClicked2;
	bool paperClicked2;
	bool ScissorsClicked2;

	public GameObject p1win;
	public GameObject p2win;
	public GameObject draw;
	public GameObject p1turn;
	public GameObject p2turn;
	public Button returnButton;
	public Image P1Char;
	public Image P2Char;
	CharacterSelect characterselect;
	/// <summary>
	/// Damage this fighter's move does to the opponent when that move wins a round; Awake sets it
	/// from the chosen fighter number and it is never changed afterwards.
	/// </summary>
	public int P1RockDamage;
	public int P1PaperDamage;
	public int P1ScissorsDamage;
	public int P2RockDamage;
	public int P2PaperDamage;
	public int P2ScissorsDamage;
	/// <summary>
	/// Current health: Awake sets it, the damage methods decrement it, and Update ends the match
	/// when it is zero or below. Nothing clamps it, so it can go negative.
	/// </summary>
	public int P1Health;
	public int P2Health;

	public int P2CHealth;
	public int P1CHealth;

	public AudioSource Paper;
	public AudioSource Rock;
	public AudioSource Scissors;
	/// <summary>
	/// Health readouts, rewritten from the int fields in Awake and after every hit.
	/// </summary>
	public Text P1VHP;
	public Text P2VHP;
	/// <summary>
	/// Pick sound, played by Selected; only player 1's pick methods call it.
	/// </summary>
	public AudioSource Pick;


	/// <summary>
	/// Puts the round in its starting state: no picks, player 1's turn indicator shown, and every
	/// result banner hidden. It then applies both players' fighter stats.
	/// </summary>
	void Awake ()
	{
		rockClicked1 = false;
		paperClicked1 = false;
		ScissorsClicked1 = false;
		rockClicked2 = false;
		paperClicked2 = false;
		ScissorsClicked2 = false;
		p1turn.gameObject.SetActive (true);
		p2turn.gameObject.SetActive (false);
		p1win.gameObject.SetActive (false); 
		p2win.gameObject.SetActive (false); 
		draw.gameObject.SetActive (false); 

		// Fighter numbers 1 to 22 each map to a sprite from Resources and a fixed stat set. P1 and
		// P2 are checked in separate ifs, so both players can use the same fighter. For example,
		// P1 = 4 loads Fighter04 with rock 15, paper 20, scissors 30 and health 100. Any other
		// value, including the 0 that PlayerPrefs.GetInt returns for a missing key, matches no
		// block, so the sprite stays as it is and the stats keep their Inspector values.
		if (PlayerPrefs.GetInt ("P1") == 1) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter01");
			P1RockDamage = 20;
			P1PaperDamage = 30;
			P1ScissorsDamage = 5;
			P1Health = 90;
		}
		if (PlayerPrefs.GetInt ("P2") == 1) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter01");
			P2RockDamage = 20;
			P2PaperDamage = 30;
			P2ScissorsDamage = 5;
			P2Health = 90;
		}
		if (PlayerPrefs.GetInt ("P1") == 2) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter02");
			P1RockDamage = 25;
			P1PaperDamage = 15;
			P1ScissorsDamage = 35;
			P1Health = 80;
		}
		if (PlayerPrefs.GetInt ("P2") == 2) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter02");
			P2RockDamage = 25;
			P2PaperDamage = 15;
			P2ScissorsDamage = 35;
			P2Health = 80;
		}
		if (PlayerPrefs.GetInt ("P1") == 3) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter03");
			P1RockDamage = 20;
			P1PaperDamage = 15;
			P1ScissorsDamage = 40;
			P1Health = 70;
		}
		if (PlayerPrefs.GetInt ("P2") == 3) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter03");
			P2RockDamage = 20;
			P2PaperDamage = 15;
			P2ScissorsDamage = 40;
			P2Health = 70;
		}
		if (PlayerPrefs.GetInt ("P1") == 4) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter04");
			P1RockDamage = 15;
			P1PaperDamage = 20;
			P1ScissorsDamage = 30;
			P1Health = 100;
		}
		if (PlayerPrefs.GetInt ("P2") == 4) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter04");
			P2RockDamage = 15;
			P2PaperDamage = 20;
			P2ScissorsDamage = 30;
			P2Health = 100;
		}
		if (PlayerPrefs.GetInt ("P1") == 5) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter05");
			P1RockDamage = 10;
			P1PaperDamage = 40;
			P1ScissorsDamage = 20;
			P1Health = 100;
		}
		if (PlayerPrefs.GetInt ("P2") == 5) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter05");
			P2RockDamage = 10;
			P2PaperDamage = 40;
			P2ScissorsDamage = 20;
			P2Health = 100;
		}
		if (PlayerPrefs.GetInt ("P1") == 6) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter06");
			P1RockDamage = 30;
			P1PaperDamage = 40;
			P1ScissorsDamage = 35;
			P1Health = 70;
		}
		if (PlayerPrefs.GetInt ("P2") == 6) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter06");
			P2RockDamage = 30;
			P2PaperDamage = 40;
			P2ScissorsDamage = 35;
			P2Health = 70;
		}
		if (PlayerPrefs.GetInt ("P1") == 7) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter07");
			P1RockDamage = 40;
			P1PaperDamage = 20;
			P1ScissorsDamage = 15;
			P1Health = 70;
		}
		if (PlayerPrefs.GetInt ("P2") == 7) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter07");
			P2RockDamage = 40;
			P2PaperDamage = 20;
			P2ScissorsDamage = 15;
			P2Health = 70;
		}
		if (PlayerPrefs.GetInt ("P1") == 8) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter08");
			P1RockDamage = 15;
			P1PaperDamage = 20;
			P1ScissorsDamage = 30;
			P1Health = 90;
		}
		if (PlayerPrefs.GetInt ("P2") == 8) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter08");
			P2RockDamage = 15;
			P2PaperDamage = 20;
			P2ScissorsDamage = 30;
			P2Health = 90;
		}
		if (PlayerPrefs.GetInt ("P1") == 9) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter09");
			P1RockDamage = 20;
			P1PaperDamage = 35;
			P1ScissorsDamage = 25;
			P1Health = 80;
		}

		if (PlayerPrefs.GetInt ("P2") == 9) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter09");
			P2RockDamage = 20;
			P2PaperDamage = 35;
			P2ScissorsDamage = 25;
			P2Health = 80;
		}
		if (PlayerPrefs.GetInt ("P1") == 10) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter10");
			P1RockDamage = 20;
			P1PaperDamage = 10;
			P1ScissorsDamage = 50;
			P1Health = 70;
		}
		if (PlayerPrefs.GetInt ("P2") == 10) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter10");
			P2RockDamage = 20;
			P2PaperDamage = 10;
			P2ScissorsDamage = 50;
			P2Health = 70;
		}
		if (PlayerPrefs.GetInt ("P1") == 11) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter11");
			P1RockDamage = 15;
			P1PaperDamage = 30;
			P1ScissorsDamage = 10;
			P1Health = 100;
		}
		if (PlayerPrefs.GetInt ("P2") == 11) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter11");
			P2RockDamage = 15;
			P2PaperDamage = 30;
			P2ScissorsDamage = 10;
			P2Health = 100;
		}
		if (PlayerPrefs.GetInt ("P1") == 12) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter12");
			P1RockDamage = 25;
			P1PaperDamage = 35;
			P1ScissorsDamage = 10;
			P1Health = 80;
		}
		if (PlayerPrefs.GetInt ("P2") == 12) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter12");
			P2RockDamage = 25;
			P2PaperDamage = 35;
			P2ScissorsDamage = 10;
			P2Health = 80;
		}
		if (PlayerPrefs.GetInt ("P1") == 13) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter13");
			P1RockDamage = 50;
			P1PaperDamage = 25;
			P1ScissorsDamage = 30;
			P1Health = 70;
		}
		if (PlayerPrefs.GetInt ("P2") == 13) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter13");
			P2RockDamage = 50;
			P2PaperDamage = 25;
			P2ScissorsDamage = 30;
			P2Health = 70;
		}
		if (PlayerPrefs.GetInt ("P1") == 14) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter14");
			P1RockDamage = 30;
			P1PaperDamage = 15;
			P1ScissorsDamage = 40;
			P1Health = 70;
		}
		if (PlayerPrefs.GetInt ("P2") == 14) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter14");
			P2RockDamage = 30;
			P2PaperDamage = 15;
			P2ScissorsDamage = 40;
			P2Health = 70;
		}
		if (PlayerPrefs.GetInt ("P1") == 15) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter15");
			P1RockDamage = 25;
			P1PaperDamage = 30;
			P1ScissorsDamage = 20;
			P1Health = 80;
		}
		if (PlayerPrefs.GetInt ("P2") == 15) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter15");
			P2RockDamage = 25;
			P2PaperDamage = 30;
			P2ScissorsDamage = 20;
			P2Health = 80;
		}
		if (PlayerPrefs.GetInt ("P1") == 16) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter16");
			P1RockDamage = 20;
			P1PaperDamage = 25;
			P1ScissorsDamage = 30;
			P1Health = 90;
		}
		if (PlayerPrefs.GetInt ("P2") == 16) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter16");
			P2RockDamage = 20;
			P2PaperDamage = 25;
			P2ScissorsDamage = 30;
			P2Health = 90;
		}
		if (PlayerPrefs.GetInt ("P1") == 17) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter17");
			P1RockDamage = 30;
			P1PaperDamage = 15;
			P1ScissorsDamage = 35;
			P1Health = 80;
		}
		if (PlayerPrefs.GetInt ("P2") == 17) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter17");
			P2RockDamage = 30;
			P2PaperDamage = 15;
			P2ScissorsDamage = 35;
			P2Health = 80;
		}
		if (PlayerPrefs.GetInt ("P1") == 18) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter18");
			P1RockDamage = 35;
			P1PaperDamage = 5;
			P1ScissorsDamage = 15;
			P1Health = 90;
		}
		if (PlayerPrefs.GetInt ("P2") == 18) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter18");
			P2RockDamage = 35;
			P2PaperDamage = 5;
			P2ScissorsDamage = 15;
			P2Health = 90;
		}
		if (PlayerPrefs.GetInt ("P1") == 19) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter19");
			P1RockDamage = 5;
			P1PaperDamage = 40;
			P1ScissorsDamage = 15;
			P1Health = 100;
		}
		if (PlayerPrefs.GetInt ("P2") == 19) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter19");
			P2RockDamage = 5;
			P2PaperDamage = 40;
			P2ScissorsDamage = 15;
			P2Health = 100;
		}
		if (PlayerPrefs.GetInt ("P1") == 20) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter20");
			P1RockDamage = 25;
			P1PaperDamage = 15;
			P1ScissorsDamage = 30;
			P1Health = 80;
		}
		if (PlayerPrefs.GetInt ("P2") == 20) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter20");
			P2RockDamage = 25;
			P2PaperDamage = 15;
			P2ScissorsDamage = 30;
			P2Health = 80;
		}
		if (PlayerPrefs.GetInt ("P1") == 21) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter21");
			P1RockDamage = 40;
			P1PaperDamage = 20;
			P1ScissorsDamage = 30;
			P1Health = 70;
		}
		if (PlayerPrefs.GetInt ("P2") == 21) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter21");
			P2RockDamage = 40;
			P2PaperDamage = 20;
			P2ScissorsDamage = 30;
			P2Health = 70;
		}
		if (PlayerPrefs.GetInt ("P1") == 22) {
			P1Char.sprite = Resources.Load<Sprite> ("Fighter22");
			P1RockDamage = 15;
			P1PaperDamage = 30;
			P1ScissorsDamage = 10;
			P1Health = 100;
		}
		if (PlayerPrefs.GetInt ("P2") == 22) {
			P2Char.sprite = Resources.Load<Sprite> ("Fighter22");
			P2RockDamage = 15;
			P2PaperDamage = 30;
			P2ScissorsDamage = 10;
			P2Health = 100;
		}

		// Written after the stat blocks so that the readouts show the chosen fighter's starting
		// health, for example "90" for fighter 1.
		P1VHP.text = "" + P1Health;
		P2VHP.text = "" + P2Health;
	}

	/// <summary>
	/// Player 1 pick: it hands the turn indicator to player 2 and plays the Pick sound. It does not
	/// check whether player 1 has already picked.
	/// </summary>
	public void Rock1()
	{
		p2turn.gameObject.SetActive (true);
		rockClicked1 = true;
		p1turn.gameObject.SetActive (false);
		Selected ();
	}

	/// <summary>
	/// Player 2 pick: it shows player 1's indicator again but does not hide player 2's and plays no
	/// sound. The result coroutine clears player 2's indicator when the round ends.
	/// </summary>
	public void Rock2()
	{
		p1turn.gameObject.SetActive (true);
		rockClicked2 = true;
	}

	public void Paper1()
	{
		p2turn.gameObject.SetActive (true);
		paperClicked1 = true;
		p1turn.gameObject.SetActive (false);
		Selected ();
	}

	public void Paper2()
	{
		p1turn.gameObject.SetActive (true);
		paperClicked2 = true;
	}

	public void Scissors1()
	{
		p2turn.gameObject.SetActive (true);
		ScissorsClicked1 = true;
		p1turn.gameObject.SetActive (false);
		Selected ();
	}

	public void Scissors2()
	{
		p1turn.gameObject.SetActive (true);
		ScissorsClicked2 = true;
	}

	/// <summary>
	/// Resolution runs before the input checks, so a pick made in this frame is resolved in the
	/// next frame. Damage is applied before the health checks, so a knockout is caught in the same
	/// frame as the hit.
	/// </summary>
	void Update ()
	{
		// A draw starts Draw and does no damage. The two matched flags are cleared at once so that
		// the same pair cannot restart a coroutine or deal damage again on the following frames,
		// during the coroutine's one-second wait.
		if (rockClicked1 && rockClicked2) { 
			StartCoroutine (Draw ()); 
			rockClicked1 = false;
			rockClicked2 = false;
		}
		// Paper beats rock, so player 1 loses P2PaperDamage. For example, player 2 as fighter 5
		// (paper 40) takes player 1 from 90 to 50.
		if (rockClicked1 && paperClicked2) { 
			StartCoroutine (P2Win ());
			P1TP2PD ();
			rockClicked1 = false;
			paperClicked2 = false;
		}
		// Rock beats scissors: player 2 loses P1RockDamage.
		if (rockClicked1 && ScissorsClicked2) {
			StartCoroutine (P1Win ());
			P2TP1RD ();
			rockClicked1 = false;
			ScissorsClicked2 = false;
		}

		if (paperClicked1 && paperClicked2) {
			StartCoroutine (Draw ());
			paperClicked1 = false;
			paperClicked2 = false;
		}
		// Paper beats rock: player 2 loses P1PaperDamage.
		if (paperClicked1 && rockClicked2) {
			StartCoroutine (P1Win ());
			P2TP1PD ();
			paperClicked1 = false;
			rockClicked2 = false;
		}
		// Scissors beats paper: player 1 loses P2ScissorsDamage.
		if (paperClicked1 && ScissorsClicked2) {
			StartCoroutine (P2Win ());
			P1TP2SD ();
			paperClicked1 = false;
			ScissorsClicked2 = false;
		}

		if (ScissorsClicked1 && ScissorsClicked2) {
			StartCoroutine (Draw ());
			ScissorsClicked1 = false;
			ScissorsClicked2 = false;
		}
		// Scissors beats paper: player 2 loses P1ScissorsDamage.
		if (ScissorsClicked1 && paperClicked2) {
			StartCoroutine (P1Win ());
			P2TP1SD ();
			ScissorsClicked1 = false;
			paperClicked2 = false;
		}
		// Rock beats scissors: player 1 loses P2RockDamage.
		if (ScissorsClicked1 && rockClicked2) {
			StartCoroutine (P2Win ());
			P1TP2RD ();
			ScissorsClicked1 = false;
			rockClicked2 = false;
		}
		// Player 1 is down, so player 2 wins. "Winner" receives player 2's fighter number (1 to
		// 22), not the player slot. For example, with player 1 at 10 health and player 2 as
		// fighter 13 winning with rock (50), health becomes -40, Winner is set to 13 and "Match
		// Over" loads. If player 2's number is outside 1 to 22, no block matches and the scene
		// does not change.
		if (P1Health <= 0) {
			if (PlayerPrefs.GetInt ("P2") == 1) {
				PlayerPrefs.SetInt ("Winner", 1);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 2) {
				PlayerPrefs.SetInt ("Winner", 2);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 3) {
				PlayerPrefs.SetInt ("Winner", 3);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 4) {
				PlayerPrefs.SetInt ("Winner", 4);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 5) {
				PlayerPrefs.SetInt ("Winner", 5);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 6) {
				PlayerPrefs.SetInt ("Winner", 6);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 7) {
				PlayerPrefs.SetInt ("Winner", 7);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 8) {
				PlayerPrefs.SetInt ("Winner", 8);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 9) {
				PlayerPrefs.SetInt ("Winner", 9);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 10) {
				PlayerPrefs.SetInt ("Winner", 10);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 11) {
				PlayerPrefs.SetInt ("Winner", 11);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 12) {
				PlayerPrefs.SetInt ("Winner", 12);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 13) {
				PlayerPrefs.SetInt ("Winner", 13);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 14) {
				PlayerPrefs.SetInt ("Winner", 14);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 15) {
				PlayerPrefs.SetInt ("Winner", 15);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 16) {
				PlayerPrefs.SetInt ("Winner", 16);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 17) {
				PlayerPrefs.SetInt ("Winner", 17);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 18) {
				PlayerPrefs.SetInt ("Winner", 18);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 19) {
				PlayerPrefs.SetInt ("Winner", 19);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 20) {
				PlayerPrefs.SetInt ("Winner", 20);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 21) {
				PlayerPrefs.SetInt ("Winner", 21);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P2") == 22) {
				PlayerPrefs.SetInt ("Winner", 22);
				Application.LoadLevel ("Match Over");
			}
		}
		// Mirror of the check above: player 2 is down, so player 1's fighter number is stored as
		// the winner. Only the loser of a round takes damage, so these two checks cannot both fire
		// from the same round.
		if (P2Health <= 0) {
			if (PlayerPrefs.GetInt ("P1") == 1) {
				PlayerPrefs.SetInt ("Winner", 1);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 2) {
				PlayerPrefs.SetInt ("Winner", 2);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 3) {
				PlayerPrefs.SetInt ("Winner", 3);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 4) {
				PlayerPrefs.SetInt ("Winner", 4);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 5) {
				PlayerPrefs.SetInt ("Winner", 5);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 6) {
				PlayerPrefs.SetInt ("Winner", 6);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 7) {
				PlayerPrefs.SetInt ("Winner", 7);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 8) {
				PlayerPrefs.SetInt ("Winner", 8);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 9) {
				PlayerPrefs.SetInt ("Winner", 9);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 10) {
				PlayerPrefs.SetInt ("Winner", 10);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 11) {
				PlayerPrefs.SetInt ("Winner", 11);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 12) {
				PlayerPrefs.SetInt ("Winner", 12);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 13) {
				PlayerPrefs.SetInt ("Winner", 13);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 14) {
				PlayerPrefs.SetInt ("Winner", 14);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 15) {
				PlayerPrefs.SetInt ("Winner", 15);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 16) {
				PlayerPrefs.SetInt ("Winner", 16);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 17) {
				PlayerPrefs.SetInt ("Winner", 17);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 18) {
				PlayerPrefs.SetInt ("Winner", 18);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 19) {
				PlayerPrefs.SetInt ("Winner", 19);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 20) {
				PlayerPrefs.SetInt ("Winner", 20);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 21) {
				PlayerPrefs.SetInt ("Winner", 21);
				Application.LoadLevel ("Match Over");
			}
			if (PlayerPrefs.GetInt ("P1") == 22) {
				PlayerPrefs.SetInt ("Winner", 22);
				Application.LoadLevel ("Match Over");
			}
		}

		//KEYBOARD
		if (Input.GetKeyDown (KeyCode.A)) {
			// Keys A, S and D give player 1 rock, paper and scissors; keys J, K and L do the same
			// for player 2. GetKeyDown is true only on the frame a key goes down, so holding a key
			// does not pick again.
			Debug.Log ("Space key was pressed.");
			Rock1 ();
		}
		if (Input.GetKeyDown (KeyCode.S)) {
			Debug.Log ("Space key was pressed.");
			Paper1 ();
		}
		if (Input.GetKeyDown (KeyCode.D)) {
			Debug.Log ("Space key was pressed.");
			Scissors1 ();
		}
		if (Input.GetKeyDown (KeyCode.J)) {
			Debug.Log ("Space key was pressed.");
			Rock2 ();
		}
		if (Input.GetKeyDown (KeyCode.K)) {
			Debug.Log ("Space key was pressed.");
			Paper2 ();
		}
		if (Input.GetKeyDown (KeyCode.L)) {
			Debug.Log ("Space key was pressed.");
			Scissors2 ();
		}

		//JOYSTICK BUTTONS
		if (Input.GetKeyDown (KeyCode.Joystick1Button2)) {
			// Joystick buttons 2, 0 and 1 map to rock, paper and scissors, joystick 1 for player 1
			// and joystick 2 for player 2, through the same pick methods as the keys.
			Rock1 ();
		}
		if (Input.GetKeyDown (KeyCode.Joystick1Button0)) {
			Paper1 ();
		}
		if (Input.GetKeyDown (KeyCode.Joystick1Button1)) {
			Scissors1 ();
			print ("pressed2");
		}
		if (Input.GetKeyDown (KeyCode.Joystick2Button2)) {
			Rock2 ();
			print ("pressed1");
		}
		if (Input.GetKeyDown (KeyCode.Joystick2Button0)) {
			Paper2 ();
			print ("pressed2");
		}
		if (Input.GetKeyDown (KeyCode.Joystick2Button1)) {
			Scissors2 ();
			print ("pressed2");
		}
	}
	/// <summary>
	/// Shows the player 1 banner for one second of scaled time, then clears all six flags and
	/// restores the start-of-round indicators. A pair completed during the wait still resolves at
	/// once in Update, but a single pick made during the wait is cleared when the wait ends.
	/// </summary>
	IEnumerator P1Win ()
	{
		p1win.gameObject.SetActive (true);
		yield return new WaitForSeconds (1);
		rockClicked1 = false;
		paperClicked1 = false;
		ScissorsClicked1 = false;
		rockClicked2 = false;
		paperClicked2 = false;
		ScissorsClicked2 = false;
		p1turn.gameObject.SetActive (true);
		p2turn.gameObject.SetActive (false);
		p1win.gameObject.SetActive (false); 
		p2win.gameObject.SetActive (false); 
		draw.gameObject.SetActive (false); 

	}

	/// <summary>
	/// Same sequence as P1Win, using the player 2 banner.
	/// </summary>
	IEnumerator P2Win ()
	{
		p2win.gameObject.SetActive (true);
		yield return new WaitForSeconds (1);
		rockClicked1 = false;
		paperClicked1 = false;
		ScissorsClicked1 = false;
		rockClicked2 = false;
		paperClicked2 = false;
		ScissorsClicked2 = false;
		p1turn.gameObject.SetActive (true);
		p2turn.gameObject.SetActive (false);
		p1win.gameObject.SetActive (false); 
		p2win.gameObject.SetActive (false); 
		draw.gameObject.SetActive (false); 
		
	}

	/// <summary>
	/// Subtracts player 2's paper damage from player 1, plays the paper sound and refreshes both
	/// readouts. The result may drop below zero, and Update's check that follows then ends the
	/// match.
	/// </summary>
	public void P1TP2PD ()
	{
		P1Health = P1Health - P2PaperDamage;
		Paper.Play ();
		P1VHP.text = "" + (P1Health);
		P2VHP.text = "" + (P2Health);
	}

	/// <summary>
	/// Subtracts player 2's scissors damage from player 1, with the scissors sound.
	/// </summary>
	public void P1TP2SD ()
	{
		P1Health = P1Health - P2ScissorsDamage;
		Scissors.Play ();
		P1VHP.text = "" + (P1Health);
		P2VHP.text = "" + (P2Health);
	}

	/// <summary>
	/// Subtracts player 2's rock damage from player 1, with the rock sound.
	/// </summary>
	public void P1TP2RD ()
	{
		P1Health = P1Health - P2RockDamage;
		Rock.Play ();
		P1VHP.text = "" + (P1Health);
		P2VHP.text = "" + (P2Health);
	}

	/// <summary>
	/// Subtracts player 1's paper damage from player 2, with the paper sound. For example, fighter
	/// 6 (paper 40) takes a fighter 4 opponent from 100 to 60.
	/// </summary>
	public void P2TP1PD ()
	{
		P2Health = P2Health - P1PaperDamage;
		Paper.Play ();
		P1VHP.text = "" + (P1Health);
		P2VHP.text = "" + (P2Health);
	}

	/// <summary>
	/// Subtracts player 1's scissors damage from player 2, with the scissors sound.
	/// </summary>
	public void P2TP1SD ()
	{
		P2Health = P2Health - P1ScissorsDamage;
		Scissors.Play ();
		P1VHP.text = "" + (P1Health);
		P2VHP.text = "" + (P2Health);
	}

	/// <summary>
	/// Subtracts player 1's rock damage from player 2, with the rock sound.
	/// </summary>
	public void P2TP1RD ()
	{
		P2Health = P2Health - P1RockDamage;
		Rock.Play ();
		P1VHP.text = "" + (P1Health);
		P2VHP.text = "" + (P2Health);
	}

	/// <summary>
	/// Plays the pick sound when player 1 chooses a move.
	/// </summary>
	public void Selected ()
	{
		Pick.Play ();
	}

	/// <summary>
	/// Shows the draw banner and then performs the same full reset as P1Win. No health changes.
	/// </summary>
	IEnumerator Draw () //Starts time for how long the text disappears
	{
		draw.gameObject.SetActive (true);
		yield return new WaitForSeconds (1);
		rockClicked1 = false;
		paperClicked1 = false;
		ScissorsClicked1 = false;
		rockClicked2 = false;
		paperClicked2 = false;
		ScissorsClicked2 = false;
		p1turn.gameObject.SetActive (true);
		p2turn.gameObject.SetActive (false);
		p1win.gameObject.SetActive (false); 
		p2win.gameObject.SetActive (false); 
		draw.gameObject.SetActive (false); 
	}

	/// <summary>
	/// Loads the "Character Select" scene by name. Nothing here writes PlayerPrefs, so the P1 and
	/// P2 keys keep their current values.
	/// </summary>
	public void Return ()
	{
		Application.LoadLevel ("Character Select");
	}
}
