/*
 * Checks the ad scripts by counting the lines their plug-ins write to the log. GameOver builds
 * both Admob scripts with their unit ids, runs a frame so they load, then adds
 * ActivarAdmobGameover and clears the log, so each count starts from zero.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class AnunciosTests : Juego
{
	ActivarAdmobGameover GameOver (string bannerId = "banner", string interstitialId = "interstitial")
	{
		Escena.Objeto<AdmobScriptPortada> ("AdmobPortada", a => a.adUnitId = bannerId);
		Escena.Objeto<AdmobScriptGameover> ("AdmobGameover", a => a.adUnitId = interstitialId);
		Host.Frame ();
		ActivarAdmobGameover anuncios = Escena.Objeto<ActivarAdmobGameover> ("ActivarAdmobGameover");
		Host.Frame ();
		log.GetStringBuilder ().Clear ();
		return anuncios;
	}

	int Veces (string linea)
	{
		// Regex.Escape makes the line match literally, so dots or brackets in it are not read as
		// patterns.
		return Regex.Matches (log.ToString (), Regex.Escape (linea)).Count;
	}

	[Fact]
	public void TheBannerShowsOnLoadAndGameOverShowsAFullScreenAdThenRequestsNewOnes ()
	{
		ActivarAdmobGameover anuncios = GameOver ();
		Escena.Objeto<ActivarAdmobPortada> ("ActivarAdmobPortada");
		Host.Frame ();
		Assert.Equal (1, Veces ("Banner shown: banner"));
		anuncios.ShowAdAdmob ();
		anuncios.ShowAdAdmob ();
		Assert.Equal (2, Veces ("Interstitial shown: interstitial"));
		// The title-screen banner plus one banner after each of the two game-over calls gives 3.
		Assert.Equal (3, Veces ("Banner shown: banner"));
	}

	[Fact]
	public void TheVideoIsShownWhenReadyAndOtherwiseTheFullScreenAd ()
	{
		ActivarAdmobGameover anuncios = GameOver ();
		Advertisement.Initialize ("juego");
		anuncios.ShowAd ();
		Assert.Equal (new [] { 1, 0 }, new [] { Veces ("Video ad shown"), Veces ("Interstitial shown") });
		Advertisement.Initialize ("");
		anuncios.ShowAd ();
		// Counts are cumulative; with the empty game id the second call falls back to the
		// interstitial.
		Assert.Equal (new [] { 1, 1 }, new [] { Veces ("Video ad shown"), Veces ("Interstitial shown") });
	}

	[Fact]
	public void TheTappxAdIsShownAndReloaded ()
	{
		ActivarAdmobGameover anuncios = GameOver ();
		Escena.Objeto<TappxManagerUnity> ("Tappx");
		Host.Frame ();
		anuncios.ShowAdTappx ();
		anuncios.ShowAdTappx ();
		Assert.Equal (2, Veces ("Tappx interstitial shown"));
	}

	[Fact]
	public void AnEmptyAdUnitIdLogsTheFailure ()
	{
		Escena.Objeto<AdmobScriptGameover> ("AdmobGameover");
		Host.Frame ();
		// No adUnitId is set, so loading fails and the later ShowInterstitial shows nothing.
		Assert.Contains ("Interstitial failed to load: No ad unit id", log.ToString ());
		AdmobScriptGameover.AdmobGameover.ShowInterstitial ();
		Assert.DoesNotContain ("Interstitial shown", log.ToString ());
	}
}
