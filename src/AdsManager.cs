using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;
using StartApp;

/// <summary>
/// One copy lives through every scene load; a second copy destroys itself. Each ad method shows one
/// ad, from the first network in the order its name gives that has one ready. Heyzap and AppLovin
/// have no SDK in this project and are passed over; StartApp is the last resort.
/// </summary>
public class AdsManager : MonoBehaviour {

	public static AdsManager Instance;

	public string admobInterstitialID;
	public string unityGameID;

	private InterstitialAd interstitial;

	void Awake () {
		if (Instance != null && Instance != this) {
			Destroy (gameObject);
			return;
		}
		Instance = this;
		DontDestroyOnLoad (gameObject);
		Advertisement.Initialize (unityGameID);
		RequestInterstitial ();
	}

	void RequestInterstitial () {
		interstitial = new InterstitialAd (admobInterstitialID);
		interstitial.LoadAd (new AdRequest.Builder ().Build ());
	}

	// Each Show helper answers whether its network had an ad ready and showed it.
	bool ShowAdmob () {
		if (!interstitial.IsLoaded ())
			return false;
		interstitial.Show ();
		RequestInterstitial ();
		return true;
	}

	bool ShowUnity () {
		if (!Advertisement.IsReady ())
			return false;
		Advertisement.Show ();
		return true;
	}

	public void ShowInterstitial () {
		ShowAdmob ();
	}

	public void FailAd_Heyzapp_Admob_Unity_Applovin_Startapp () {
		if (!ShowAdmob () && !ShowUnity ())
			ShowStartApp ();
	}

	public void PauseAd_Unity_Heyzapp_admob_applovin_Startapp () {
		if (!ShowUnity () && !ShowAdmob ())
			ShowStartApp ();
	}

	public void CompleteAd_Unity_Admob_Applovin_StartAppIntertitial () {
		if (!ShowUnity () && !ShowAdmob ())
			ShowStartApp ();
	}

	public void ShowStartApp () {
		StartAppWrapper.showAd ();
	}

	public void ShowStartappSplash () {
		StartAppWrapper.showSplash ();
	}
}
