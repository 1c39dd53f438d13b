/*
 * Drives a fresh Host through text frames and checks either the screen line of the last frame or
 * the console output, which is captured in a buffer. PlayerPrefs is wiped first because it is
 * static and shared by every test.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
	/// <summary>
	/// Begin is the game screen right after loading; Tap lands at world (0, 0) through Camera.main,
	/// since (250/500 - 0.5) * 5 = 0 and (500/500 - 1) * 5 = 0.
	/// </summary>
	const string Begin = "ball Vector2 { x = 0, y = 0 } gravity 1 | 0 | wall -2.5 | wall 2.5", Play = "press shoow", Tap = "touch 250 500";
	Host host = new ();
	StringWriter printed = new ();

	public GameTests () {
		PlayerPrefs.DeleteAll ();
		Console.SetOut (printed);
	}

	/// <summary>
	/// Returns only the last frame's screen line, or null when no lines are given.
	/// </summary>
	string Run (params string[] lines) {
		string shown = null;
		foreach (var line in lines) shown = host.Frame (line);
		return shown;
	}

	// Play, touch, ground and best, restart, jump.
	[Theory]
	[InlineData (Begin, Play, "")]
	[InlineData ("y = 15 } gravity 3 | 2 |", Play, "", Tap, "touch 350 500", "hold 250 500", "touch 347 500")]
	[InlineData ("| Best score: 2 | 1 |", Play, "", Tap, Tap, "ground", "", "press RestartGame", "", Tap, "ground", "")]
	[InlineData (Begin, Play, "", Tap, "ground", "", "press RestartGame", "")]
	[InlineData ("{ x = 0, y = 15 }", Play, "", Tap, "press JumpUp")]
	public void Shows (string shown, params string[] lines) {
		Assert.Contains (shown, Run (lines));
	}

	[Fact]
	public void BounceGrowsWithTheScore () {
		Run (Play, "");
		Score.score = 10;
		Assert.Contains ("y = 15 } gravity 3", Run (Tap));
		Assert.Contains ("y = 17 } gravity 4", Run (Tap));
		Score.score = 20;
		Assert.Contains ("y = 19 } gravity 5", Run (Tap));
	}

	[Fact]
	public void AdShowsOnRestartOnlyWhenTheRollIsOne () {
		Run (Play, "");
		AdManager.RandomRoll = 0;
		Run ("press RestartGame", "");
		AdManager.RandomRoll = 1;
		Run ("press RestartGame");
		// The text must end with the login message followed by exactly one ad, so the restart with
		// a roll of 0 printed nothing.
		Assert.EndsWith ("logged in\nInterstitial ad YOUR_AD_UNIT_ID\n", printed.ToString ());
	}

	[Fact]
	public void MenuReportsTheBestAndTheButtonOpensTheBoard () {
		PlayerPrefs.SetInt ("High", 3);
		// The empty frame loads the menu and runs Start; the next frame presses ShowLeaderboard,
		// which prints the stored best of 3.
		Run ("", "press ShowLeaderboard");
		Assert.Equal ("You've successfully logged in\nLeaderboard " + LeaderboardIds.leaderboard_score + ": best 3\n", printed.ToString ());
	}

	[Fact]
	public void BackKeyQuits () {
		Run ("");
		Assert.True (Application.isPlaying);
		Run ("back");
		Assert.False (Application.isPlaying);
	}
}
