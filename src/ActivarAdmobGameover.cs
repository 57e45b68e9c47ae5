/*
 * Decides at random on Awake whether the game-over screen shows an ad, then sends it to AdMob or
 * to Unity Ads, with AdMob as the fallback. The AdMob path shows the interstitial and banner, then
 * requests new ones so the next call has ads loaded.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class ActivarAdmobGameover : MonoBehaviour
{
	public int Select;
	void Awake()
	{
		// The integer overload of Range excludes its max, so Select is 1 to 19, and 6 of those 19
		// rolls show an ad.
		Select = Random.Range (1, 20);
		switch(Select)
		{
		case 1:
			break;
			
		case 2:
			break;
			
		case 3:
			ShowAdAdmob();
			break;
			
		case 4:
			break;
			
		case 5:
			break;
			
		case 6:
			ShowAdAdmob();
			break;
			
		case 7:
			break;
			
		case 8:
			break;
			
		case 9:
			ShowAd();
			break;
			
		case 10:
			break;
			
		case 11:
			break;
			
		case 12:
			ShowAdAdmob();
			break;
			
		case 13:
			break;
			
		case 14:
			break;
			
		case 15:
			ShowAdAdmob();
			break;
			
		case 16:
			break;
			
		case 17:
			break;
			
		case 18:
			ShowAd();
			break;
			
		case 19:
			break;
			
		case 20:
			break;
		}
	}
	public void ShowAdTappx()
	{
		TappxManagerUnity.mInstance.interstitialShow();
		AdmobScriptPortada.AdmobPortada.ShowBanner ();
		ReloadTappx ();
	}
	public void ShowAdAdmob()
	{
		AdmobScriptGameover.AdmobGameover.ShowInterstitial ();
		AdmobScriptPortada.AdmobPortada.ShowBanner ();
		ReloadAdmob ();
	}
	public void ShowAd()
	{
		if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
			UnityEngine.Advertisements.Advertisement.Show ();
		}
		else
			ShowAdAdmob ();
	}
	void ReloadTappx()
	{
		TappxManagerUnity.mInstance.loadInterstitial();
	}
	void ReloadAdmob()
	{
		AdmobScriptPortada.AdmobPortada.RequestBanner();
		AdmobScriptGameover.AdmobGameover.RequestInterstitial();
	}
}
