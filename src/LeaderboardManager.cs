/*
 * Activates Play Games, requests sign-in and reports the saved high score to one leaderboard;
 * ShowLeaderboard opens that board, or asks for sign-in again.
 */
using UnityEngine;
using GooglePlayGames;

public class LeaderboardManager : MonoBehaviour {
	string leaderboard = LeaderboardIds.leaderboard_score;
	// Use this for initialization
	void Start () {
		PlayGamesPlatform.Activate();

		LogIN ();
		// The sign-in result arrives through its callback, so this check sees the state when Start
		// runs, not the request just made.
		if (Social.localUser.authenticated) {
			Social.ReportScore (PlayerPrefs.GetInt ("High"), leaderboard, (bool success) => {});
		}
	}
	public void LogIN(){
		Social.localUser.Authenticate ((bool success) => {
			if (success) {
				Debug.Log ("You've successfully logged in");
			} else {
				Debug.Log ("Login failed for some reason");
			}

		});
	}
	public void ShowLeaderboard(){
		if (Social.localUser.authenticated) {
			PlayGamesPlatform.Instance.ShowLeaderboardUI (leaderboard);
		} else {
			
			Social.localUser.Authenticate ((bool success) => {
			} );
		} 
	}
}
