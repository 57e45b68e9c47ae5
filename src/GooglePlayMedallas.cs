/*
 * Reports progress through Unity's Social API, with the GooglePlayGames namespace imported. On
 * Start, if the local user is already signed in, it posts EstadoJuego.estadoJuego.MarcadorTotal to
 * a leaderboard. For each of five fruit maxima, it also reports every achievement whose threshold,
 * from 1000 to 5000 in steps of 1000, has been reached. Clicking the object plays its AudioSource
 * and either opens the achievements screen or, when not signed in, starts sign-in. Every callback
 * is empty, so the results of these calls are ignored.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

public class GooglePlayMedallas : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Nothing is reported unless sign-in has already succeeded. Start runs once per instance,
        // so values reached later are sent only when a new instance starts.
        if (Social.localUser.authenticated == true)
        {
            // The total is sent on every Start, whatever its value.
            Social.ReportScore(EstadoJuego.estadoJuego.MarcadorTotal, "LEADERBOARD_ID_MARCADOR_TOTAL", (bool success) => { });
                
            // The checks are independent rather than else-if, so a maximum of 3500 reports the
            // 1000, 2000 and 3000 achievements together. Achievements already unlocked are
            // reported again each time.
            if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 1000)
            {
                // In Social.ReportProgress, 100.0 means full progress, so each call unlocks the
                // achievement outright rather than advancing it.
                Social.ReportProgress("ACHIEVEMENT_ID_NARANJA_1000", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosNaranjaMax >=2000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_NARANJA_2000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 3000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_NARANJA_3000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 4000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_NARANJA_4000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 5000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_NARANJA_5000", 100.0, (bool success) => { });

            }
            // The same five-step ladder repeats for each fruit maximum. A new threshold or fruit
            // needs its own check and its own achievement ID string.
            if (EstadoJuego.estadoJuego.puntosManzanaMax >= 1000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_MANZANA_1000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosManzanaMax >= 2000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_MANZANA_2000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosManzanaMax >= 3000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_MANZANA_3000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosManzanaMax >= 4000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_MANZANA_4000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosManzanaMax >= 5000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_MANZANA_5000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosPeraMax >= 1000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_PERA_1000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosPeraMax >= 2000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_PERA_2000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosPeraMax >= 3000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_PERA_3000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosPeraMax >= 4000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_PERA_4000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosPeraMax >= 5000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_PERA_5000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosCerezaMax >= 1000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_CEREZA_1000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosCerezaMax >= 2000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_CEREZA_2000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosCerezaMax >= 3000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_CEREZA_3000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosCerezaMax >= 4000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_CEREZA_4000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosCerezaMax >= 5000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_CEREZA_5000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosCamburMax >= 1000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_CAMBUR_1000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosCamburMax >= 2000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_CAMBUR_2000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosCamburMax >= 3000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_CAMBUR_3000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosCamburMax >= 4000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_CAMBUR_4000", 100.0, (bool success) => { });

            }
            if (EstadoJuego.estadoJuego.puntosCamburMax >= 5000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_CAMBUR_5000", 100.0, (bool success) => { });

            }
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// OnMouseDown fires only if this object has a collider that receives the click. The
    /// AudioSource must be on the same object; otherwise GetComponent returns null and Play throws.
    /// </summary>
    void OnMouseDown()
    {
        GetComponent<AudioSource>().Play();
        if (Social.localUser.authenticated == true)
        {
           // Opens the platform's achievement list; this branch runs only when the user is signed
           // in.
           Social.Active.ShowAchievementsUI();


        }
        else
        {
            // Sign-in starts here and its result is ignored. The achievements screen does not open
            // on the same click, and the reports made in Start are not sent again after sign-in.
            Social.localUser.Authenticate((bool success) =>
            {
            });

        }

    }
}
