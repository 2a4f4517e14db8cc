/*
 * Tests that drive the game through Player and read back what it printed. Play points the console
 * at a fresh StringWriter, loads Start Screen and sends each line, and every send is followed by
 * three seconds of frames. Fight reaches the Sock scene with both fighters picked. Game state such
 * as PlayerPrefs outlives each Play call, so tests reset what they read.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in's state is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts the game on Start Screen as the player does and sends it lines, then reads the scene's
// script, its objects and what the game showed and played.
public class GameTests {
	static string Play (params string[] lines) {
		var screen = new StringWriter ();
		// Each call replaces the writer, so the returned text holds only this call's lines and
		// none from earlier calls.
		Console.SetOut (screen);
		// Load clears waiting coroutines, but not PlayerPrefs or Application.quitCalled.
		Player.Load ("Start Screen");
		foreach (var line in lines) {
			// A key lands in Input.pressed and is cleared after the first of the 180 frames, so
			// only one Update sees it.
			Player.Send (line);
		}
		return screen.ToString ();
	}

	// Fighter05 (rock 10, paper 40, scissors 20, HP 100) against Fighter02 (rock 25, paper 15, scissors 35, HP 80).
	static string Fight (params string[] lines) {
		return Play (new[] { "Begin", "DavidGSelect", "DamianSelect" }.Concat (lines).ToArray ());
	}

	[Fact]
	public void StartScreenButtonsLeadOnWithTheSound () {
		var output = Play ("Begin");
		Assert.IsType<CharacterSelect> (Player.script);
		Assert.Contains ("Start Screen: plays", output);
		// The second Play starts again from Start Screen, so the sound checked here comes from
		// How2Play's own click.
		output = Play ("How2Play");
		Assert.IsType<How2PlayScript> (Player.script);
		Assert.Contains ("Start Screen: plays", output);
		Play ("Exit");
		Assert.True (Application.quitCalled);
	}

	[Fact]
	public void HowToPlayReturnsToStartScreen () {
		Play ("How2Play", "Return");
		Assert.IsType<MainMenu> (Player.script);
	}

	[Fact]
	public void CharacterSelectGivesFirstPickToPlayer1AndSecondToPlayer2ThenFights () {
		var output = Play ("Begin", "PatrickSelect");
		Assert.Equal (14, PlayerPrefs.GetInt ("P1"));
		Assert.Contains ("P1P2Switch: Player2Icon", output);
		Assert.IsType<CharacterSelect> (Player.script);
		Player.Send ("OliSelect");
		Assert.Equal (12, PlayerPrefs.GetInt ("P2"));
		Assert.IsType<Sock> (Player.script);
		Play ("Begin", "Return");
		Assert.IsType<MainMenu> (Player.script);
	}

	[Fact]
	public void FightShowsThePicksAndTakesTheWinnersDamageOffTheLoser () {
		var output = Fight ("Paper1", "Rock2");
		var sock = (Sock) Player.script;
		Assert.Contains ("P1Char: Fighter05", output);
		Assert.Contains ("P2Char: Fighter02", output);
		Assert.Contains ("P1VHP: 100", output);
		Assert.Contains ("P2VHP: 40", output);
		Assert.Contains ("p1win: shown", output);
		// The banner was printed as shown but is hidden again before the three seconds run out.
		Assert.False (sock.p1win.activeSelf);
		Assert.True (sock.p1turn.activeSelf);
		Assert.False (sock.p2turn.activeSelf);
		Assert.Contains ("Pick: plays", output);
		Assert.Contains ("Paper: plays", output);
		// A sign given once a draw's banner has gone counts.
		Player.Send ("Paper1");
		// 1.5 seconds gives 90 frames, since the loop runs while i is below seconds times 60.
		Player.Send ("Paper2", 1.5);
		Player.Send ("Rock1");
		Player.Send ("Paper2");
		// Rock against Paper costs Player 1 Fighter02's paper damage: 100 minus 15 is 85.
		Assert.Equal (85, sock.P1Health);
		Player.Send ("Return");
		Assert.IsType<CharacterSelect> (Player.script);
	}

	[Theory]
	[InlineData ("Paper1", "Rock2", 2, 5)]
	[InlineData ("Paper1", "Scissors2", 3, 2)]
	public void KnockOutStoresTheOtherFighterAsWinner (string p1Sign, string p2Sign, int rounds, int winner) {
		// PlayerPrefs persists across tests, so a Winner left by an earlier fight would otherwise
		// pass this check.
		PlayerPrefs.SetInt ("Winner", 0);
		// The pair is repeated and flattened: with 2 rounds the fight gets Paper1, Rock2, Paper1,
		// Rock2, and Player 2 drops 80, 40, 0. With Scissors2, Player 1 drops 100, 65, 30, then
		// below zero on the third round.
		Fight (Enumerable.Repeat (new[] { p1Sign, p2Sign }, rounds).SelectMany (signs => signs).ToArray ());
		Assert.Equal (winner, PlayerPrefs.GetInt ("Winner"));
		Assert.IsType<MOScript> (Player.script);
	}

	[Fact]
	public void MatchOverShowsTheWinnerAndReturnsWithTheSound () {
		var output = Fight ("Paper1", "Rock2", "Paper1", "Rock2", "ReturntoCS");
		Assert.Contains ("Winner: Fighter05W", output);
		Assert.Contains ("WinnerN: Fighter05N", output);
		Assert.Contains ("Match Over: plays", output);
		Assert.IsType<CharacterSelect> (Player.script);
		Fight ("Paper1", "Rock2", "Paper1", "Rock2", "ReturntoS");
		Assert.IsType<MainMenu> (Player.script);
	}

	[Theory]
	[InlineData ("Rock1", "Rock2", "draw", null, 100, 80)]
	[InlineData ("Rock1", "Paper2", "p2win", "Paper", 85, 80)]
	[InlineData ("Rock1", "Scissors2", "p1win", "Rock", 100, 70)]
	[InlineData ("Paper1", "Rock2", "p1win", "Paper", 100, 40)]
	[InlineData ("Paper1", "Paper2", "draw", null, 100, 80)]
	[InlineData ("Paper1", "Scissors2", "p2win", "Scissors", 65, 80)]
	[InlineData ("Scissors1", "Rock2", "p2win", "Rock", 75, 80)]
	[InlineData ("Scissors1", "Paper2", "p1win", "Scissors", 100, 60)]
	[InlineData ("Scissors1", "Scissors2", "draw", null, 100, 80)]
	public void EachSignAgainstEachSign (string p1Sign, string p2Sign, string banner, string sound, int p1Health, int p2Health) {
		var output = Fight (p1Sign, p2Sign);
		var sock = (Sock) Player.script;
		foreach (var shown in new[] { "p1win", "p2win", "draw" }) {
			// Only the expected banner may be printed as shown, and a draw shows neither win
			// banner.
			Assert.Equal (shown == banner, output.Contains (shown + ": shown"));
		}
		Assert.False (sock.p1win.activeSelf || sock.p2win.activeSelf || sock.draw.activeSelf);
		Assert.True (sock.p1turn.activeSelf);
		if (sound != null) {
			Assert.Contains (sound + ": plays", output);
		}
		// Prefixing an empty string turns the expected int into the text the health label holds.
		Assert.Equal ("" + p1Health, sock.P1VHP.text);
		Assert.Equal ("" + p2Health, sock.P2VHP.text);
		Assert.Equal (p1Health, sock.P1Health);
		Assert.Equal (p2Health, sock.P2Health);
	}

	[Theory]
	[InlineData ("A", "L", 70)]
	[InlineData ("S", "J", 40)]
	[InlineData ("D", "K", 60)]
	[InlineData ("Joystick1Button2", "Joystick2Button1", 70)]
	[InlineData ("Joystick1Button0", "Joystick2Button2", 40)]
	[InlineData ("Joystick1Button1", "Joystick2Button0", 60)]
	public void SignGivenByKey (string p1Key, string p2Key, int p2Health) {
		// The expected health follows the fighter numbers: 70 is 80 minus rock 10, 40 is minus
		// paper 40, and 60 is minus scissors 20. That ties each Player 1 key to one sign and each
		// Player 2 key to the sign that loses to it.
		var output = Fight (p1Key, p2Key);
		var sock = (Sock) Player.script;
		Assert.Contains ("p1win: shown", output);
		Assert.Equal (100, sock.P1Health);
		Assert.Equal (p2Health, sock.P2Health);
	}
}
