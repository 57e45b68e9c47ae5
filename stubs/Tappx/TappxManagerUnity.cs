// Stand-in for the Tappx ads plug-in's TappxManagerUnity, placed in a scene as the plug-in's own
// object is. No ad is fetched: a loaded full-screen ad is shown once, which logs a line.
using UnityEngine;

public class TappxManagerUnity : MonoBehaviour
{
	public static TappxManagerUnity mInstance;
	bool loaded;

	void Awake ()
	{
		mInstance = this;
		loadInterstitial ();
	}

	public void loadInterstitial ()
	{
		loaded = true;
	}

	public void interstitialShow ()
	{
		if (loaded) {
			Debug.Log ("Tappx interstitial shown");
			loaded = false;
		}
	}
}
