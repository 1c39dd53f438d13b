/*
 * Loads an interstitial ad on start; the static Show displays it only once it has loaded and the
 * roll made at start is 1.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class AdManager : MonoBehaviour {
	static InterstitialAd interstitial;
	public static int RandomRoll;
	public int SavedRoll;
	// Use this for initialization
	void Start () {
		RequestAD ();
		// An integer range excludes its upper bound, so the roll is 0 to 4, a one-in-five chance.
		RandomRoll = Random.Range (0, 5);
		SavedRoll = RandomRoll;
	}
	void RequestAD(){
		string adUnitID = "YOUR_AD_UNIT_ID";
		interstitial = new InterstitialAd (adUnitID);
		AdRequest request = new AdRequest.Builder ().Build ();
		interstitial.LoadAd (request);
	}
	public static void Show (){
		if (interstitial.IsLoaded () && RandomRoll == 1 )  {
			interstitial.Show ();
		} 
	}
}
