// Stand-ins for the Google Mobile Ads and Google Play Games plug-ins: an ad loads at once and
// showing it prints its unit; the leaderboard prints its id and the score reported to it.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GoogleMobileAds.Api {
	public class AdRequest {
		public class Builder { public AdRequest Build () => new AdRequest (); }
	}
	public class InterstitialAd {
		string adUnitId;
		bool loaded;
		public InterstitialAd (string adUnitId) => this.adUnitId = adUnitId;
		public void LoadAd (AdRequest request) => loaded = true;
		public bool IsLoaded () => loaded;
		public void Show () => Console.WriteLine ("Interstitial ad " + adUnitId);
	}
}
namespace GooglePlayGames {
	public class PlayGamesPlatform {
		public static PlayGamesPlatform Instance = new ();
		public static void Activate () { }
		public void ShowLeaderboardUI (string board) => Console.WriteLine ("Leaderboard " + board + ": best " + Social.scores.GetValueOrDefault (board));
	}
}
