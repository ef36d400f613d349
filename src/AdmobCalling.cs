using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Shows an interstitial whenever a scene sets showinterstitial. It lives on one object of the
/// first scene and is kept across loads, since the flag is set in later scenes.
/// </summary>
public class AdmobCalling : MonoBehaviour {

	public static bool showinterstitial;
	public string interstitialId;
	InterstitialAd interstitial;

	// Use this for initialization
	void Start () {
		DontDestroyOnLoad (gameObject);
		RequestInterstitial ();
	}

	// Update is called once per frame
	void Update () {
		if (showinterstitial && interstitial.IsLoaded ()) {
			interstitial.Show ();
			showinterstitial = false;
			RequestInterstitial ();
		}
	}

	void RequestInterstitial () {
		interstitial = new InterstitialAd (interstitialId);
		interstitial.LoadAd (new AdRequest ());
	}
}
