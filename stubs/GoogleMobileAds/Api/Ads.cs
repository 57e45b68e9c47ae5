// Stand-in for the Google Mobile Ads plug-in (GoogleMobileAds.Api): the banner, full-screen ad and
// request that the game's ad scripts use. No ad is fetched: a load with an empty ad unit id fails
// with an AdFailedToLoadEventArgs message, any other id loads; showing logs a line.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	// What BannerView and InterstitialAd share here.
	public abstract class AdBase
	{
		protected readonly string adUnitId;
		protected bool loaded;

		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

		protected AdBase (string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request)
		{
			loaded = !string.IsNullOrEmpty (adUnitId);
			if (!loaded) {
				OnAdFailedToLoad?.Invoke (this, new AdFailedToLoadEventArgs { Message = "No ad unit id: the request was refused" });
			}
		}
	}

	public class BannerView : AdBase
	{
		public BannerView (string adUnitId, AdSize adSize, AdPosition position) : base (adUnitId)
		{
		}

		public void Show ()
		{
			if (loaded) {
				Debug.Log ("Banner shown: " + adUnitId);
			}
		}
	}

	public class InterstitialAd : AdBase
	{
		public InterstitialAd (string adUnitId) : base (adUnitId)
		{
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		// Once shown, the ad must be loaded again.
		public void Show ()
		{
			if (loaded) {
				Debug.Log ("Interstitial shown: " + adUnitId);
				loaded = false;
			}
		}
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build ()
			{
				return new AdRequest ();
			}
		}
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize ();
	}

	public enum AdPosition
	{
		Bottom
	}
}
