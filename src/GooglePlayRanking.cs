/*
 * On scene start, reports the saved total score to a leaderboard and unlocks tiered per-fruit
 * achievements through Unity's Social API, but only if a player is already signed in. Each of five
 * fruit best-score fields is checked against thresholds of 1000 to 5000, and each threshold met is
 * reported at 100 percent, so one start can send up to 25 achievement reports and one score
 * report. A tap plays this object's sound. If the player is signed in, the tap switches to the
 * pressed sprite and opens the Google Play leaderboard UI. Otherwise it starts sign-in and puts
 * back the resting sprite once sign-in ends, whatever its result.
 */
using UnityEngine;
using GooglePlayGames;

public class GooglePlayRanking : MonoBehaviour
{

	/// <summary>
	/// Idle sprite for BotonFuncional, applied at start and again after any sign-in attempt.
	/// </summary>
	public Sprite SpriteReposo;

	public Sprite SpriteClick;

	/// <summary>
	/// Its SpriteRenderer is swapped between SpriteReposo and SpriteClick, and it need not be the
	/// object that receives the click.
	/// </summary>
	public GameObject BotonFuncional;

	// Use this for initialization
	void Start ()
	{

		BotonFuncional.GetComponent<SpriteRenderer> ().sprite = SpriteReposo;

		// The reports run only for a user who is signed in when Start runs, so signing in later
		// through OnMouseDown sends nothing until Start runs again.
		if (Social.localUser.authenticated) {
			// The empty callbacks ignore the result, so a failed report is dropped without notice.
			Social.ReportScore (EstadoJuego.estadoJuego.MarcadorTotal, "LEADERBOARD_MARCADOR_ID", success => {});
			// The thresholds do not exclude each other. A best of 3200 passes the 1000, 2000 and
			// 3000 checks and reports all three levels, and levels already unlocked are reported
			// again on every start.
			if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 1000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_1_NARANJA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 2000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_2_NARANJA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 3000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_3_NARANJA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 4000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_4_NARANJA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 5000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_5_NARANJA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosManzanaMax >= 1000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_1_MANZANA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosManzanaMax >= 2000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_2_MANZANA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosManzanaMax >= 3000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_3_MANZANA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosManzanaMax >= 4000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_4_MANZANA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosManzanaMax >= 5000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_5_MANZANA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosPeraMax >= 1000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_1_PERA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosPeraMax >= 2000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_2_PERA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosPeraMax >= 3000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_3_PERA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosPeraMax >= 4000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_4_PERA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosPeraMax >= 5000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_5_PERA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosCerezaMax >= 1000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_1_CEREZA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosCerezaMax >= 2000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_2_CEREZA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosCerezaMax >= 3000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_3_CEREZA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosCerezaMax >= 4000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_4_CEREZA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosCerezaMax >= 5000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_5_CEREZA_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosCamburMax >= 1000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_1_CAMBUR_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosCamburMax >= 2000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_2_CAMBUR_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosCamburMax >= 3000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_3_CAMBUR_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosCamburMax >= 4000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_4_CAMBUR_ID", 100.0f, success => {});
			}
			if (EstadoJuego.estadoJuego.puntosCamburMax >= 5000) {
				Social.ReportProgress ("ACHIEVEMENT_NIVEL_5_CAMBUR_ID", 100.0f, success => {});
			}
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}


	void OnMouseDown ()
	{
		// The sound plays on every tap, signed in or not, and needs an AudioSource on this object.
		GetComponent<AudioSource> ().Play ();
		if (Social.localUser.authenticated) {
			// The cast on the next line requires Google Play Games to be the active Social
			// platform; any other active platform makes the cast throw.
			BotonFuncional.GetComponent<SpriteRenderer> ().sprite = SpriteClick;
			((PlayGamesPlatform)Social.Active).ShowLeaderboardUI ("LEADERBOARD_MARCADOR_ID");
		} else {
			// The callback puts back the resting sprite on success and failure alike and does not
			// open the leaderboard, so a second tap is needed after signing in.
			Social.localUser.Authenticate ((bool success) => {
				BotonFuncional.GetComponent<SpriteRenderer> ().sprite = SpriteReposo;
			});
		}
	}
}
