using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Banner ad of the game. The first instance becomes AdmobPortada and survives scene loads, so
/// ActivarAdmobPortada finds it set when its scene loads; a later copy destroys itself.
/// </summary>
public class AdmobScriptPortada : MonoBehaviour
{
	// Set in the inspector.
	public string adUnitId;
	public static AdmobScriptPortada AdmobPortada;
	private BannerView bannerView;

	void Awake ()
	{
		if (AdmobPortada == null) {
			AdmobPortada = this;
			DontDestroyOnLoad (gameObject);
			RequestBanner ();
		} else if (AdmobPortada != this) {
			Destroy (gameObject);
		}
	}

	public void RequestBanner ()
	{
		bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Bottom);
		bannerView.OnAdFailedToLoad += HandleAdFailedToLoad;
		bannerView.LoadAd (new AdRequest.Builder ().Build ());
	}

	public void ShowBanner ()
	{
		bannerView.Show ();
	}

	void HandleAdFailedToLoad (object sender, AdFailedToLoadEventArgs args)
	{
		Debug.Log ("Banner failed to load: " + args.Message);
	}
}
