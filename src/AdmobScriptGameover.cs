using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Full-screen ad shown at game over. The first instance becomes AdmobGameover and survives scene
/// loads; a later copy destroys itself.
/// </summary>
public class AdmobScriptGameover : MonoBehaviour
{
	// Set in the inspector.
	public string adUnitId;
	public static AdmobScriptGameover AdmobGameover;
	private InterstitialAd interstitial;

	void Awake ()
	{
		if (AdmobGameover == null) {
			AdmobGameover = this;
			DontDestroyOnLoad (gameObject);
			RequestInterstitial ();
		} else if (AdmobGameover != this) {
			Destroy (gameObject);
		}
	}

	public void RequestInterstitial ()
	{
		interstitial = new InterstitialAd (adUnitId);
		interstitial.OnAdFailedToLoad += HandleAdFailedToLoad;
		interstitial.LoadAd (new AdRequest.Builder ().Build ());
	}

	// An ad is shown only once it has loaded.
	public void ShowInterstitial ()
	{
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();
		}
	}

	void HandleAdFailedToLoad (object sender, AdFailedToLoadEventArgs args)
	{
		Debug.Log ("Interstitial failed to load: " + args.Message);
	}
}
