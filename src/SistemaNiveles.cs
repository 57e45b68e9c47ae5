/*
 * Drives a level-selection screen from saved progress held in the shared EstadoJuego.estadoJuego
 * object. On Awake it compares each of 50 levels' best scores with three rising thresholds to show
 * zero to three star icons, and adds every earned star to cantEstrellasmax. It then copies the
 * saved values into on-screen text and shows or locks each level's button by that star total. The
 * Awake order matters, because the unlock pass reads the tally that the star pass builds. On
 * Start, if the player is already signed in to the social platform, it reports the total score to
 * a leaderboard and up to 25 fruit-score achievements.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using UnityEngine.SceneManagement;

/// <summary>
/// Sits on a scene object. Every GameObject and TextMesh field is public and is used with no null
/// check, so each must be assigned in the Inspector. A missing reference throws a
/// NullReferenceException partway through Awake, and every step after it in Awake is skipped.
/// </summary>
public class SistemaNiveles : MonoBehaviour
{
    private string rutaArchivo;
    public int puntuacionMaxima;
    /// <summary>
    /// Running count of the stars earned on this load, raised one star at a time by
    /// ActualizarNiveles. As a public serialized int it begins at whatever the Inspector holds (0
    /// by default) and is never reset here, so any starting value adds to the earned stars.
    /// DesbloquearNiveles compares against this value, not against the saved
    /// EstadoJuego.CantEstrellas.
    /// </summary>
    public int cantEstrellasmax;
    /// <summary>
    /// Text labels written by ActualizarMarcadores. This one shows the saved star count, the next
    /// one the saved best overall score, and the five fruit labels each fruit's best score. During
    /// Awake they may be written several times, once for each star that raises the saved count,
    /// then once more at the end.
    /// </summary>
    public TextMesh marcadorestrellas;
    public TextMesh marcador;
    public TextMesh marcadorNaranja;
    public TextMesh marcadorManzana;
    public TextMesh marcadorPera;
    public TextMesh marcadorCereza;
    public TextMesh marcadorCambur;

    //CANTIDAD DE NIVELES
    public GameObject Boton01;
    /// <summary>
    /// Star display set for one level: an empty-star object plus one-, two- and three-star objects.
    /// ActualizarNiveles only ever activates these and never deactivates any. Any object left
    /// active in the scene therefore stays visible whatever the score, so the right display depends
    /// on all four starting inactive.
    /// </summary>
    public GameObject EstrellasvaciaB1;
    public GameObject Estrellas1B1;
    public GameObject Estrellas2B1;
    public GameObject Estrellas3B1;
    /// <summary>
    /// From level 2 on, each level also has a BloqueoBoton lock object. DesbloquearNiveles shows
    /// either the button or the lock. Level 1 has no lock object, and this class never changes its
    /// button, so it stays in whatever state the scene gives it.
    /// </summary>
    public GameObject Boton02;
    public GameObject EstrellasvaciaB2;
    public GameObject Estrellas1B2;
    public GameObject Estrellas2B2;
    public GameObject Estrellas3B2;
    public GameObject BloqueoBoton02;
    public GameObject Boton03;
    public GameObject EstrellasvaciaB3;
    public GameObject Estrellas1B3;
    public GameObject Estrellas2B3;
    public GameObject Estrellas3B3;
    public GameObject BloqueoBoton03;
    public GameObject Boton04;
    public GameObject EstrellasvaciaB4;
    public GameObject Estrellas1B4;
    public GameObject Estrellas2B4;
    public GameObject Estrellas3B4;
    public GameObject BloqueoBoton04;
    public GameObject Boton05;
    public GameObject EstrellasvaciaB5;
    public GameObject Estrellas1B5;
    public GameObject Estrellas2B5;
    public GameObject Estrellas3B5;
    public GameObject BloqueoBoton05;
    public GameObject Boton06;
    public GameObject EstrellasvaciaB6;
    public GameObject Estrellas1B6;
    public GameObject Estrellas2B6;
    public GameObject Estrellas3B6;
    public GameObject BloqueoBoton06;
    public GameObject Boton07;
    public GameObject EstrellasvaciaB7;
    public GameObject Estrellas1B7;
    public GameObject Estrellas2B7;
    public GameObject Estrellas3B7;
    public GameObject BloqueoBoton07;
    public GameObject Boton08;
    public GameObject EstrellasvaciaB8;
    public GameObject Estrellas1B8;
    public GameObject Estrellas2B8;
    public GameObject Estrellas3B8;
    public GameObject BloqueoBoton08;
    public GameObject Boton09;
    public GameObject EstrellasvaciaB9;
    public GameObject Estrellas1B9;
    public GameObject Estrellas2B9;
    public GameObject Estrellas3B9;
    public GameObject BloqueoBoton09;
    public GameObject Boton10;
    public GameObject EstrellasvaciaB10;
    public GameObject Estrellas1B10;
    public GameObject Estrellas2B10;
    public GameObject Estrellas3B10;
    public GameObject BloqueoBoton10;
    public GameObject Boton11;
    public GameObject EstrellasvaciaB11;
    public GameObject Estrellas1B11;
    public GameObject Estrellas2B11;
    public GameObject Estrellas3B11;
    public GameObject BloqueoBoton11;
    public GameObject Boton12;
    public GameObject EstrellasvaciaB12;
    public GameObject Estrellas1B12;
    public GameObject Estrellas2B12;
    public GameObject Estrellas3B12;
    public GameObject BloqueoBoton12;
    public GameObject Boton13;
    public GameObject EstrellasvaciaB13;
    public GameObject Estrellas1B13;
    public GameObject Estrellas2B13;
    public GameObject Estrellas3B13;
    public GameObject BloqueoBoton13;
    public GameObject Boton14;
    public GameObject EstrellasvaciaB14;
    public GameObject Estrellas1B14;
    public GameObject Estrellas2B14;
    public GameObject Estrellas3B14;
    public GameObject BloqueoBoton14;
    public GameObject Boton15;
    public GameObject EstrellasvaciaB15;
    public GameObject Estrellas1B15;
    public GameObject Estrellas2B15;
    public GameObject Estrellas3B15;
    public GameObject BloqueoBoton15;
    public GameObject Boton16;
    public GameObject EstrellasvaciaB16;
    public GameObject Estrellas1B16;
    public GameObject Estrellas2B16;
    public GameObject Estrellas3B16;
    public GameObject BloqueoBoton16;
    public GameObject Boton17;
    public GameObject EstrellasvaciaB17;
    public GameObject Estrellas1B17;
    public GameObject Estrellas2B17;
    public GameObject Estrellas3B17;
    public GameObject BloqueoBoton17;
    public GameObject Boton18;
    public GameObject EstrellasvaciaB18;
    public GameObject Estrellas1B18;
    public GameObject Estrellas2B18;
    public GameObject Estrellas3B18;
    public GameObject BloqueoBoton18;
    public GameObject Boton19;
    public GameObject EstrellasvaciaB19;
    public GameObject Estrellas1B19;
    public GameObject Estrellas2B19;
    public GameObject Estrellas3B19;
    public GameObject BloqueoBoton19;
    public GameObject Boton20;
    public GameObject EstrellasvaciaB20;
    public GameObject Estrellas1B20;
    public GameObject Estrellas2B20;
    public GameObject Estrellas3B20;
    public GameObject BloqueoBoton20;
    public GameObject Boton21;
    public GameObject EstrellasvaciaB21;
    public GameObject Estrellas1B21;
    public GameObject Estrellas2B21;
    public GameObject Estrellas3B21;
    public GameObject BloqueoBoton21;
    public GameObject Boton22;
    public GameObject EstrellasvaciaB22;
    public GameObject Estrellas1B22;
    public GameObject Estrellas2B22;
    public GameObject Estrellas3B22;
    public GameObject BloqueoBoton22;
    public GameObject Boton23;
    public GameObject EstrellasvaciaB23;
    public GameObject Estrellas1B23;
    public GameObject Estrellas2B23;
    public GameObject Estrellas3B23;
    public GameObject BloqueoBoton23;
    public GameObject Boton24;
    public GameObject EstrellasvaciaB24;
    public GameObject Estrellas1B24;
    public GameObject Estrellas2B24;
    public GameObject Estrellas3B24;
    public GameObject BloqueoBoton24;
    public GameObject Boton25;
    public GameObject EstrellasvaciaB25;
    public GameObject Estrellas1B25;
    public GameObject Estrellas2B25;
    public GameObject Estrellas3B25;
    public GameObject BloqueoBoton25;
    public GameObject Boton26;
    public GameObject EstrellasvaciaB26;
    public GameObject Estrellas1B26;
    public GameObject Estrellas2B26;
    public GameObject Estrellas3B26;
    public GameObject BloqueoBoton26;
    public GameObject Boton27;
    public GameObject EstrellasvaciaB27;
    public GameObject Estrellas1B27;
    public GameObject Estrellas2B27;
    public GameObject Estrellas3B27;
    public GameObject BloqueoBoton27;
    public GameObject Boton28;
    public GameObject EstrellasvaciaB28;
    public GameObject Estrellas1B28;
    public GameObject Estrellas2B28;
    public GameObject Estrellas3B28;
    public GameObject BloqueoBoton28;
    public GameObject Boton29;
    public GameObject EstrellasvaciaB29;
    public GameObject Estrellas1B29;
    public GameObject Estrellas2B29;
    public GameObject Estrellas3B29;
    public GameObject BloqueoBoton29;
    public GameObject Boton30;
    public GameObject EstrellasvaciaB30;
    public GameObject Estrellas1B30;
    public GameObject Estrellas2B30;
    public GameObject Estrellas3B30;
    public GameObject BloqueoBoton30;
    public GameObject Boton31;
    public GameObject EstrellasvaciaB31;
    public GameObject Estrellas1B31;
    public GameObject Estrellas2B31;
    public GameObject Estrellas3B31;
    public GameObject BloqueoBoton31;
    public GameObject Boton32;
    public GameObject EstrellasvaciaB32;
    public GameObject Estrellas1B32;
    public GameObject Estrellas2B32;
    public GameObject Estrellas3B32;
    public GameObject BloqueoBoton32;
    public GameObject Boton33;
    public GameObject EstrellasvaciaB33;
    public GameObject Estrellas1B33;
    public GameObject Estrellas2B33;
    public GameObject Estrellas3B33;
    public GameObject BloqueoBoton33;
    public GameObject Boton34;
    public GameObject EstrellasvaciaB34;
    public GameObject Estrellas1B34;
    public GameObject Estrellas2B34;
    public GameObject Estrellas3B34;
    public GameObject BloqueoBoton34;
    public GameObject Boton35;
    public GameObject EstrellasvaciaB35;
    public GameObject Estrellas1B35;
    public GameObject Estrellas2B35;
    public GameObject Estrellas3B35;
    public GameObject BloqueoBoton35;
    public GameObject Boton36;
    public GameObject EstrellasvaciaB36;
    public GameObject Estrellas1B36;
    public GameObject Estrellas2B36;
    public GameObject Estrellas3B36;
    public GameObject BloqueoBoton36;
    public GameObject Boton37;
    public GameObject EstrellasvaciaB37;
    public GameObject Estrellas1B37;
    public GameObject Estrellas2B37;
    public GameObject Estrellas3B37;
    public GameObject BloqueoBoton37;
    public GameObject Boton38;
    public GameObject EstrellasvaciaB38;
    public GameObject Estrellas1B38;
    public GameObject Estrellas2B38;
    public GameObject Estrellas3B38;
    public GameObject BloqueoBoton38;
    public GameObject Boton39;
    public GameObject EstrellasvaciaB39;
    public GameObject Estrellas1B39;
    public GameObject Estrellas2B39;
    public GameObject Estrellas3B39;
    public GameObject BloqueoBoton39;
    public GameObject Boton40;
    public GameObject EstrellasvaciaB40;
    public GameObject Estrellas1B40;
    public GameObject Estrellas2B40;
    public GameObject Estrellas3B40;
    public GameObject BloqueoBoton40;
    public GameObject Boton41;
    public GameObject EstrellasvaciaB41;
    public GameObject Estrellas1B41;
    public GameObject Estrellas2B41;
    public GameObject Estrellas3B41;
    public GameObject BloqueoBoton41;
    public GameObject Boton42;
    public GameObject EstrellasvaciaB42;
    public GameObject Estrellas1B42;
    public GameObject Estrellas2B42;
    public GameObject Estrellas3B42;
    public GameObject BloqueoBoton42;
    public GameObject Boton43;
    public GameObject EstrellasvaciaB43;
    public GameObject Estrellas1B43;
    public GameObject Estrellas2B43;
    public GameObject Estrellas3B43;
    public GameObject BloqueoBoton43;
    public GameObject Boton44;
    public GameObject EstrellasvaciaB44;
    public GameObject Estrellas1B44;
    public GameObject Estrellas2B44;
    public GameObject Estrellas3B44;
    public GameObject BloqueoBoton44;
    public GameObject Boton45;
    public GameObject EstrellasvaciaB45;
    public GameObject Estrellas1B45;
    public GameObject Estrellas2B45;
    public GameObject Estrellas3B45;
    public GameObject BloqueoBoton45;
    public GameObject Boton46;
    public GameObject EstrellasvaciaB46;
    public GameObject Estrellas1B46;
    public GameObject Estrellas2B46;
    public GameObject Estrellas3B46;
    public GameObject BloqueoBoton46;
    public GameObject Boton47;
    public GameObject EstrellasvaciaB47;
    public GameObject Estrellas1B47;
    public GameObject Estrellas2B47;
    public GameObject Estrellas3B47;
    public GameObject BloqueoBoton47;
    public GameObject Boton48;
    public GameObject EstrellasvaciaB48;
    public GameObject Estrellas1B48;
    public GameObject Estrellas2B48;
    public GameObject Estrellas3B48;
    public GameObject BloqueoBoton48;
    public GameObject Boton49;
    public GameObject EstrellasvaciaB49;
    public GameObject Estrellas1B49;
    public GameObject Estrellas2B49;
    public GameObject Estrellas3B49;
    public GameObject BloqueoBoton49;
    /// <summary>
    /// Level 50 is the last set. With three stars possible per level, the tally can reach at most
    /// 150 (plus any Inspector starting value), and this button needs 140 of them.
    /// </summary>
    public GameObject Boton50;
    public GameObject EstrellasvaciaB50;
    public GameObject Estrellas1B50;
    public GameObject Estrellas2B50;
    public GameObject Estrellas3B50;
    public GameObject BloqueoBoton50;

    public static SistemaNiveles sistemaNiveles;



    //Stats
    void Awake()
    {
        // Runs first so that every star icon is set and cantEstrellasmax holds the full tally.
        // Along the way it may save a raised star count and refresh the labels several times
        // through ActualizarEstrellas.
        ActualizarNiveles();
        // Refreshes every label even when no star count changed. ActualizarEstrellas only
        // refreshes when it raises the saved count, so without this call the score labels would
        // keep their scene text on a load where no new star was earned.
        ActualizarMarcadores();
        // Must run after ActualizarNiveles. Called earlier, cantEstrellasmax would still hold only
        // its starting value, and every gated button from level 2 to 50 would show as locked.
        DesbloquearNiveles();
    }
    //Googl play
    void Start()
    {
        //Validating if player is already authenticated or not
        if (Social.localUser.authenticated)
        {

            //Reporting score with leaderboard ID
            Social.ReportScore(EstadoJuego.estadoJuego.MarcadorTotal, "LEADERBOARD_ID", (bool success) => {
            });

            // All of Start runs only when the local user is already authenticated. This method
            // never starts a sign-in, so without a session nothing is reported. Just before these
            // checks, the saved MarcadorTotal is sent to the leaderboard with a callback that
            // ignores whether the call succeeded.
            if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 1000)
            {
                // In Unity's Social API, a progress value of 100.0 marks the achievement complete.
                // The empty callback discards the success flag, so a failed report is neither
                // retried nor logged.
                Social.ReportProgress("ACHIEVEMENT_ID_01", 100.0, (bool success) => { });
            }
            // These are separate ifs, not else-ifs. A best orange score of 3200 passes the 1000,
            // 2000 and 3000 checks and reports achievements 01, 02 and 03 in one call of Start,
            // while 04 and 05 are skipped.
            if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 2000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_02", 100.0, (bool success) => { });
            }
            // Thresholds climb in steps of 1000. A score of exactly 3000 counts because the test
            // is >=, while 2999 stops at the second achievement.
            if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 3000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_03", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 4000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_04", 100.0, (bool success) => { });
            }
            // The top orange tier needs 5000 or more. Scores above it earn nothing further, since
            // there is no sixth orange check.
            if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 5000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_05", 100.0, (bool success) => { });
            }
            // The apple best score follows the same 1000-step ladder for achievements 06 to 10.
            // puntosManzanaMax of 999 reports none of them, and 5000 reports all five.
            if (EstadoJuego.estadoJuego.puntosManzanaMax >= 1000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_06", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosManzanaMax >= 2000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_07", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosManzanaMax >= 3000)
            {
                // An apple best of 3500 reports 06, 07 and 08. The apple checks read only
                // puntosManzanaMax, so other fruits' scores never affect these five.
                Social.ReportProgress("ACHIEVEMENT_ID_08", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosManzanaMax >= 4000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_09", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosManzanaMax >= 5000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_10", 100.0, (bool success) => { });
            }
            // The pear best score maps to achievements 11 to 15 on the same ladder. A pear best of
            // 1000 reports only 11.
            if (EstadoJuego.estadoJuego.puntosPeraMax >= 1000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_11", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosPeraMax >= 2000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_12", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosPeraMax >= 3000)
            {
                // Pear score 4100 reaches this check and the one before it, so 11 through 14 are
                // reported and 15 is skipped.
                Social.ReportProgress("ACHIEVEMENT_ID_13", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosPeraMax >= 4000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_14", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosPeraMax >= 5000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_15", 100.0, (bool success) => { });
            }
            // The cherry best score maps to achievements 16 to 20. Each fruit owns a fixed block
            // of five consecutive numbers, so fruit k (counting orange as 1) uses 5k−4 to 5k.
            if (EstadoJuego.estadoJuego.puntosCerezaMax >= 1000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_16", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosCerezaMax >= 2000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_17", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosCerezaMax >= 3000)
            {
                // A cherry best of 2000 reports 16 and 17 only. It does not reach this 3000 check.
                Social.ReportProgress("ACHIEVEMENT_ID_18", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosCerezaMax >= 4000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_19", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosCerezaMax >= 5000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_20", 100.0, (bool success) => { });
            }
            // The cambur best score maps to the last block, achievements 21 to 25.
            if (EstadoJuego.estadoJuego.puntosCamburMax >= 1000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_21", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosCamburMax >= 2000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_22", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosCamburMax >= 3000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_23", 100.0, (bool success) => { });
            }
            if (EstadoJuego.estadoJuego.puntosCamburMax >= 4000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_24", 100.0, (bool success) => { });
            }
            // The final check. With every fruit at 5000 or more, one Start call makes 25 progress
            // reports plus the leaderboard report. Nothing records what was already sent, so
            // achievements already earned are sent again each time this scene starts.
            if (EstadoJuego.estadoJuego.puntosCamburMax >= 5000)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_25", 100.0, (bool success) => { });
            }
        }
    }

    /// <summary>
    /// Saves the session tally as the stored star count only when the tally is higher, so the
    /// stored count never goes down here. With stored 5, a tally of 4 leaves it alone and a tally
    /// of 6 writes 6. This runs after every single star, so raising the stored count from 5 to 8 in
    /// one pass calls Guardar and ActualizarMarcadores three times, at 6, 7 and 8.
    /// </summary>
    void ActualizarEstrellas()
    {
        // Strict comparison: a tally equal to the stored count causes no save and no label
        // refresh.
        if (cantEstrellasmax > EstadoJuego.estadoJuego.CantEstrellas)
        {
            EstadoJuego.estadoJuego.CantEstrellas = cantEstrellasmax;
            // Persists the new count before the labels are refreshed. Where and how it is stored
            // is handled by EstadoJuego.
            EstadoJuego.estadoJuego.Guardar();
            // Keeps the star label in step during the pass. The Awake call to ActualizarMarcadores
            // sets all the labels again afterwards.
            ActualizarMarcadores();
        }
    }

    /// <summary>
    /// Walks levels 1 to 50 in order. Each level's saved best score (maxnivel1 to maxnivel50) is
    /// compared with three rising thresholds. Every threshold met turns on its star object, adds
    /// one to cantEstrellasmax and then calls ActualizarEstrellas. The checks are separate ifs, so
    /// a level that meets its third threshold has also counted the first two. Each level adds 0 to
    /// 3 stars, 150 in all at most.
    /// </summary>
    void ActualizarNiveles()
    {
        // Level 1 thresholds are 10, 30 and 50. For whole-number scores, the empty-star test (9 or
        // less) and the first-star test (10 or more) split the range, so exactly one of them runs.
        if (EstadoJuego.estadoJuego.maxnivel1 <= 9)
        {
            EstrellasvaciaB1.SetActive(true);
        }
        // A best score of 35 here activates Estrellas1B1 and Estrellas2B1 and adds 2 to the tally.
        // A score of 50 or more adds a third star.
        if (EstadoJuego.estadoJuego.maxnivel1 >= 10)
        {
            Estrellas1B1.SetActive(true);
            // Incremented before ActualizarEstrellas is called, so the comparison there already
            // counts the star just earned.
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel1 >= 30)
        {
            Estrellas2B1.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        // The lower-star objects stay active alongside this one, so the icons stack as the score
        // rises rather than replacing one another.
        if (EstadoJuego.estadoJuego.maxnivel1 >= 50)
        {
            Estrellas3B1.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }




        // Level 2 uses 20, 50 and 80, with the empty icon at 19 or below. A best score of 79 earns
        // two stars, and 80 earns the third.
        if (EstadoJuego.estadoJuego.maxnivel2 <= 19)
        {
            EstrellasvaciaB2.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel2 >= 20)
        {
            Estrellas1B2.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel2 >= 50)
        {
            Estrellas2B2.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel2 >= 80)
        {
            Estrellas3B2.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }


        // Levels 3 to 7 share the 30, 70, 100 ladder. A best of 100 on level 3 earns all three
        // stars, and 69 earns one.
        if (EstadoJuego.estadoJuego.maxnivel3 <= 29)
        {
            EstrellasvaciaB3.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel3 >= 30)
        {
            Estrellas1B3.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel3 >= 70)
        {
            Estrellas2B3.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel3 >= 100)
        {
            Estrellas3B3.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }


        // Level 4, same 30/70/100 ladder. A best of 29 shows only the empty icon and adds nothing
        // to the tally.
        if (EstadoJuego.estadoJuego.maxnivel4 <= 29)
        {
            EstrellasvaciaB4.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel4 >= 30)
        {
            Estrellas1B4.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel4 >= 70)
        {
            Estrellas2B4.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel4 >= 100)
        {
            Estrellas3B4.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 5, same ladder. A best of 70 earns two stars: it passes 30 and 70 but not 100.
        if (EstadoJuego.estadoJuego.maxnivel5 <= 29)
        {
            EstrellasvaciaB5.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel5 >= 30)
        {
            Estrellas1B5.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel5 >= 70)
        {
            Estrellas2B5.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel5 >= 100)
        {
            Estrellas3B5.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }


        // Level 6, same ladder. After five or six levels the tally is what opens later buttons,
        // since level 6 itself needs 13 stars.
        if (EstadoJuego.estadoJuego.maxnivel6 <= 29)
        {
            EstrellasvaciaB6.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel6 >= 30)
        {
            Estrellas1B6.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel6 >= 70)
        {
            Estrellas2B6.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel6 >= 100)
        {
            Estrellas3B6.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 7 ends the 30/70/100 group. Full marks on levels 1 to 7 give a tally of 21 at this
        // point.
        if (EstadoJuego.estadoJuego.maxnivel7 <= 29)
        {
            EstrellasvaciaB7.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel7 >= 30)
        {
            Estrellas1B7.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel7 >= 70)
        {
            Estrellas2B7.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel7 >= 100)
        {
            Estrellas3B7.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Levels 8 to 15 step up to 50, 100 and 150, with the empty icon at 49 or below. A best of
        // 120 on level 8 earns two stars.
        if (EstadoJuego.estadoJuego.maxnivel8 <= 49)
        {
            EstrellasvaciaB8.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel8 >= 50)
        {
            Estrellas1B8.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel8 >= 100)
        {
            Estrellas2B8.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel8 >= 150)
        {
            Estrellas3B8.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 9, same 50/100/150 ladder. A best of exactly 150 earns all three, because every
        // test is >=.
        if (EstadoJuego.estadoJuego.maxnivel9 <= 49)
        {
            EstrellasvaciaB9.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel9 >= 50)
        {
            Estrellas1B9.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel9 >= 100)
        {
            Estrellas2B9.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel9 >= 150)
        {
            Estrellas3B9.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 10, same ladder. A best of 99 earns one star.
        if (EstadoJuego.estadoJuego.maxnivel10 <= 49)
        {
            EstrellasvaciaB10.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel10 >= 50)
        {
            Estrellas1B10.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel10 >= 100)
        {
            Estrellas2B10.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel10 >= 150)
        {
            Estrellas3B10.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 11, same ladder. Its three star increments each trigger their own
        // ActualizarEstrellas call.
        if (EstadoJuego.estadoJuego.maxnivel11 <= 49)
        {
            EstrellasvaciaB11.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel11 >= 50)
        {
            Estrellas1B11.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel11 >= 100)
        {
            Estrellas2B11.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel11 >= 150)
        {
            Estrellas3B11.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 12, same ladder. A best of 0 shows the empty icon and adds nothing.
        if (EstadoJuego.estadoJuego.maxnivel12 <= 49)
        {
            EstrellasvaciaB12.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel12 >= 50)
        {
            Estrellas1B12.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel12 >= 100)
        {
            Estrellas2B12.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel12 >= 150)
        {
            Estrellas3B12.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 13, same ladder. A best of 100 earns two stars.
        if (EstadoJuego.estadoJuego.maxnivel13 <= 49)
        {
            EstrellasvaciaB13.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel13 >= 50)
        {
            Estrellas1B13.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel13 >= 100)
        {
            Estrellas2B13.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel13 >= 150)
        {
            Estrellas3B13.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 14, same ladder. A best of 149 still earns two, one short of the third.
        if (EstadoJuego.estadoJuego.maxnivel14 <= 49)
        {
            EstrellasvaciaB14.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel14 >= 50)
        {
            Estrellas1B14.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel14 >= 100)
        {
            Estrellas2B14.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel14 >= 150)
        {
            Estrellas3B14.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 15 ends the 50/100/150 group. Full marks so far would bring the tally to 45.
        if (EstadoJuego.estadoJuego.maxnivel15 <= 49)
        {
            EstrellasvaciaB15.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel15 >= 50)
        {
            Estrellas1B15.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel15 >= 100)
        {
            Estrellas2B15.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel15 >= 150)
        {
            Estrellas3B15.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }


        // Levels 16 to 30 use 80, 150 and 200, with the empty icon at 79 or below. A best of 160
        // earns two stars, since it passes 80 and 150 but not 200.
        if (EstadoJuego.estadoJuego.maxnivel16 <= 79)
        {
            EstrellasvaciaB16.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel16 >= 80)
        {
            Estrellas1B16.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel16 >= 150)
        {
            Estrellas2B16.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel16 >= 200)
        {
            Estrellas3B16.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 17, same 80/150/200 ladder. A best of 80 earns exactly one star.
        if (EstadoJuego.estadoJuego.maxnivel17 <= 79)
        {
            EstrellasvaciaB17.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel17 >= 80)
        {
            Estrellas1B17.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel17 >= 150)
        {
            Estrellas2B17.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel17 >= 200)
        {
            Estrellas3B17.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 18, same ladder. A best of 199 earns two.
        if (EstadoJuego.estadoJuego.maxnivel18 <= 79)
        {
            EstrellasvaciaB18.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel18 >= 80)
        {
            Estrellas1B18.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel18 >= 150)
        {
            Estrellas2B18.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel18 >= 200)
        {
            Estrellas3B18.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 19, same ladder. A best of 200 or more earns all three.
        if (EstadoJuego.estadoJuego.maxnivel19 <= 79)
        {
            EstrellasvaciaB19.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel19 >= 80)
        {
            Estrellas1B19.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel19 >= 150)
        {
            Estrellas2B19.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel19 >= 200)
        {
            Estrellas3B19.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 20, same ladder. Its empty-star object is shown only for a best of 79 or less.
        if (EstadoJuego.estadoJuego.maxnivel20 <= 79)
        {
            EstrellasvaciaB20.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel20 >= 80)
        {
            Estrellas1B20.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel20 >= 150)
        {
            Estrellas2B20.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel20 >= 200)
        {
            Estrellas3B20.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 21, same ladder. A best of 150 earns two stars.
        if (EstadoJuego.estadoJuego.maxnivel21 <= 79)
        {
            EstrellasvaciaB21.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel21 >= 80)
        {
            Estrellas1B21.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel21 >= 150)
        {
            Estrellas2B21.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel21 >= 200)
        {
            Estrellas3B21.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 22, same ladder. A best of 79 shows the empty icon and adds nothing.
        if (EstadoJuego.estadoJuego.maxnivel22 <= 79)
        {
            EstrellasvaciaB22.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel22 >= 80)
        {
            Estrellas1B22.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel22 >= 150)
        {
            Estrellas2B22.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel22 >= 200)
        {
            Estrellas3B22.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 23, same ladder. A best of 250 still earns only three stars, since there is no
        // fourth check.
        if (EstadoJuego.estadoJuego.maxnivel23 <= 79)
        {
            EstrellasvaciaB23.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel23 >= 80)
        {
            Estrellas1B23.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel23 >= 150)
        {
            Estrellas2B23.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel23 >= 200)
        {
            Estrellas3B23.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 24, same ladder. A best of 100 earns one star.
        if (EstadoJuego.estadoJuego.maxnivel24 <= 79)
        {
            EstrellasvaciaB24.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel24 >= 80)
        {
            Estrellas1B24.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel24 >= 150)
        {
            Estrellas2B24.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel24 >= 200)
        {
            Estrellas3B24.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 25, same ladder. A best of 180 earns two.
        if (EstadoJuego.estadoJuego.maxnivel25 <= 79)
        {
            EstrellasvaciaB25.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel25 >= 80)
        {
            Estrellas1B25.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel25 >= 150)
        {
            Estrellas2B25.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel25 >= 200)
        {
            Estrellas3B25.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 26, same ladder. A best of 200 earns three.
        if (EstadoJuego.estadoJuego.maxnivel26 <= 79)
        {
            EstrellasvaciaB26.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel26 >= 80)
        {
            Estrellas1B26.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel26 >= 150)
        {
            Estrellas2B26.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel26 >= 200)
        {
            Estrellas3B26.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 27, same ladder. A best of 81 earns one.
        if (EstadoJuego.estadoJuego.maxnivel27 <= 79)
        {
            EstrellasvaciaB27.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel27 >= 80)
        {
            Estrellas1B27.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel27 >= 150)
        {
            Estrellas2B27.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel27 >= 200)
        {
            Estrellas3B27.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 28, same ladder. A best of 151 earns two.
        if (EstadoJuego.estadoJuego.maxnivel28 <= 79)
        {
            EstrellasvaciaB28.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel28 >= 80)
        {
            Estrellas1B28.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel28 >= 150)
        {
            Estrellas2B28.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel28 >= 200)
        {
            Estrellas3B28.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 29, same ladder. A best of 0 shows the empty icon only.
        if (EstadoJuego.estadoJuego.maxnivel29 <= 79)
        {
            EstrellasvaciaB29.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel29 >= 80)
        {
            Estrellas1B29.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel29 >= 150)
        {
            Estrellas2B29.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel29 >= 200)
        {
            Estrellas3B29.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 30 ends the 80/150/200 group. Full marks on levels 1 to 30 give a tally of 90
        // here.
        if (EstadoJuego.estadoJuego.maxnivel30 <= 79)
        {
            EstrellasvaciaB30.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel30 >= 80)
        {
            Estrellas1B30.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel30 >= 150)
        {
            Estrellas2B30.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel30 >= 200)
        {
            Estrellas3B30.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Levels 31 to 45 use 100, 160 and 250, with the empty icon at 99 or below. A best of 200
        // earns two stars.
        if (EstadoJuego.estadoJuego.maxnivel31 <= 99)
        {
            EstrellasvaciaB31.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel31 >= 100)
        {
            Estrellas1B31.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel31 >= 160)
        {
            Estrellas2B31.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel31 >= 250)
        {
            Estrellas3B31.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        // Level 32, same 100/160/250 ladder. A best of 160 earns two stars.
        if (EstadoJuego.estadoJuego.maxnivel32 <= 99)
        {
            EstrellasvaciaB32.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel32 >= 100)
        {
            Estrellas1B32.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel32 >= 160)
        {
            Estrellas2B32.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel32 >= 250)
        {
            Estrellas3B32.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 33, same ladder. A best of 249 still earns two.
        if (EstadoJuego.estadoJuego.maxnivel33 <= 99)
        {
            EstrellasvaciaB33.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel33 >= 100)
        {
            Estrellas1B33.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel33 >= 160)
        {
            Estrellas2B33.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel33 >= 250)
        {
            Estrellas3B33.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 34, same ladder. A best of 100 earns one.
        if (EstadoJuego.estadoJuego.maxnivel34 <= 99)
        {
            EstrellasvaciaB34.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel34 >= 100)
        {
            Estrellas1B34.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel34 >= 160)
        {
            Estrellas2B34.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel34 >= 250)
        {
            Estrellas3B34.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 35, same ladder. A best of 250 earns all three.
        if (EstadoJuego.estadoJuego.maxnivel35 <= 99)
        {
            EstrellasvaciaB35.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel35 >= 100)
        {
            Estrellas1B35.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel35 >= 160)
        {
            Estrellas2B35.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel35 >= 250)
        {
            Estrellas3B35.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 36, same ladder. A best of 99 shows the empty icon only.
        if (EstadoJuego.estadoJuego.maxnivel36 <= 99)
        {
            EstrellasvaciaB36.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel36 >= 100)
        {
            Estrellas1B36.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel36 >= 160)
        {
            Estrellas2B36.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel36 >= 250)
        {
            Estrellas3B36.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 37, same ladder. A best of 170 earns two.
        if (EstadoJuego.estadoJuego.maxnivel37 <= 99)
        {
            EstrellasvaciaB37.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel37 >= 100)
        {
            Estrellas1B37.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel37 >= 160)
        {
            Estrellas2B37.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel37 >= 250)
        {
            Estrellas3B37.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 38, same ladder. A best of 130 earns one.
        if (EstadoJuego.estadoJuego.maxnivel38 <= 99)
        {
            EstrellasvaciaB38.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel38 >= 100)
        {
            Estrellas1B38.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel38 >= 160)
        {
            Estrellas2B38.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel38 >= 250)
        {
            Estrellas3B38.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 39, same ladder. A best of 300 earns three.
        if (EstadoJuego.estadoJuego.maxnivel39 <= 99)
        {
            EstrellasvaciaB39.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel39 >= 100)
        {
            Estrellas1B39.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel39 >= 160)
        {
            Estrellas2B39.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel39 >= 250)
        {
            Estrellas3B39.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 40, same ladder. A best of 159 earns one star.
        if (EstadoJuego.estadoJuego.maxnivel40 <= 99)
        {
            EstrellasvaciaB40.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel40 >= 100)
        {
            Estrellas1B40.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel40 >= 160)
        {
            Estrellas2B40.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel40 >= 250)
        {
            Estrellas3B40.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }


        // Level 41, same ladder. A best of 161 earns two.
        if (EstadoJuego.estadoJuego.maxnivel41 <= 99)
        {
            EstrellasvaciaB41.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel41 >= 100)
        {
            Estrellas1B41.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel41 >= 160)
        {
            Estrellas2B41.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel41 >= 250)
        {
            Estrellas3B41.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 42, same ladder. A best of 250 earns three.
        if (EstadoJuego.estadoJuego.maxnivel42 <= 99)
        {
            EstrellasvaciaB42.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel42 >= 100)
        {
            Estrellas1B42.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel42 >= 160)
        {
            Estrellas2B42.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel42 >= 250)
        {
            Estrellas3B42.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 43, same ladder. A best of 105 earns one.
        if (EstadoJuego.estadoJuego.maxnivel43 <= 99)
        {
            EstrellasvaciaB43.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel43 >= 100)
        {
            Estrellas1B43.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel43 >= 160)
        {
            Estrellas2B43.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel43 >= 250)
        {
            Estrellas3B43.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 44, same ladder. A best of 240 earns two.
        if (EstadoJuego.estadoJuego.maxnivel44 <= 99)
        {
            EstrellasvaciaB44.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel44 >= 100)
        {
            Estrellas1B44.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel44 >= 160)
        {
            Estrellas2B44.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel44 >= 250)
        {
            Estrellas3B44.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 45 ends the 100/160/250 group. Full marks on levels 1 to 45 give a tally of 135.
        if (EstadoJuego.estadoJuego.maxnivel45 <= 99)
        {
            EstrellasvaciaB45.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel45 >= 100)
        {
            Estrellas1B45.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel45 >= 160)
        {
            Estrellas2B45.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel45 >= 250)
        {
            Estrellas3B45.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }


        // Levels 46 to 50 use the highest ladder, 150, 230 and 300, with the empty icon at 149 or
        // below. A best of 250 earns two stars.
        if (EstadoJuego.estadoJuego.maxnivel46 <= 149)
        {
            EstrellasvaciaB46.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel46 >= 150)
        {
            Estrellas1B46.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel46 >= 230)
        {
            Estrellas2B46.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel46 >= 300)
        {
            Estrellas3B46.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 47, same 150/230/300 ladder. A best of 229 earns one.
        if (EstadoJuego.estadoJuego.maxnivel47 <= 149)
        {
            EstrellasvaciaB47.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel47 >= 150)
        {
            Estrellas1B47.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel47 >= 230)
        {
            Estrellas2B47.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel47 >= 300)
        {
            Estrellas3B47.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 48, same ladder. A best of 300 earns three.
        if (EstadoJuego.estadoJuego.maxnivel48 <= 149)
        {
            EstrellasvaciaB48.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel48 >= 150)
        {
            Estrellas1B48.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel48 >= 230)
        {
            Estrellas2B48.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel48 >= 300)
        {
            Estrellas3B48.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 49, same ladder. A best of 149 shows the empty icon only.
        if (EstadoJuego.estadoJuego.maxnivel49 <= 149)
        {
            EstrellasvaciaB49.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel49 >= 150)
        {
            Estrellas1B49.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel49 >= 230)
        {
            Estrellas2B49.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel49 >= 300)
        {
            Estrellas3B49.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }

        // Level 50, same ladder. After this block the tally is complete for this Awake, and
        // DesbloquearNiveles reads it next.
        if (EstadoJuego.estadoJuego.maxnivel50 <= 149)
        {
            EstrellasvaciaB50.SetActive(true);
        }
        if (EstadoJuego.estadoJuego.maxnivel50 >= 150)
        {
            Estrellas1B50.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel50 >= 230)
        {
            Estrellas2B50.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
        if (EstadoJuego.estadoJuego.maxnivel50 >= 300)
        {
            Estrellas3B50.SetActive(true);
            cantEstrellasmax++;
            ActualizarEstrellas();
        }
    }



    /// <summary>
    /// Copies saved values from EstadoJuego into the seven labels. The star label shows the saved
    /// CantEstrellas, not cantEstrellasmax. Because ActualizarEstrellas only raises the saved
    /// value, a session tally lower than the saved count still shows the saved, higher number.
    /// </summary>
    void ActualizarMarcadores()
    {
        marcadorestrellas.text = EstadoJuego.estadoJuego.CantEstrellas.ToString();
        // Reads EstadoJuego.puntuacionMaxima, not this class's own puntuacionMaxima field.
        marcador.text = EstadoJuego.estadoJuego.puntuacionMaxima.ToString();
        // Each fruit label shows that fruit's stored best score, the same value Start compares
        // with the 1000-step achievement thresholds.
        marcadorNaranja.text = EstadoJuego.estadoJuego.puntosNaranjaMax.ToString();
        marcadorManzana.text = EstadoJuego.estadoJuego.puntosManzanaMax.ToString();
        marcadorPera.text = EstadoJuego.estadoJuego.puntosPeraMax.ToString();
        marcadorCereza.text = EstadoJuego.estadoJuego.puntosCerezaMax.ToString();
        marcadorCambur.text = EstadoJuego.estadoJuego.puntosCamburMax.ToString();
    }




    //Bloqueo niveles
    void DesbloquearNiveles()
    {
        // Each level from 2 to 50 gets two tests against the session tally. Below the .5 value it
        // locks: the button is hidden and the lock shown. At or above the next whole number it
        // unlocks. Since cantEstrellasmax is an int compared with floats, < 1.5 means 1 or less
        // and >= 2 means 2 or more, so exactly one branch runs for any tally. A tally of 1 keeps
        // level 2 locked, and 2 opens it.
        if (cantEstrellasmax < 1.5f)
        {
            // Deactivating the button GameObject hides it and its children, so it takes no input,
            // and the lock object appears in its place.
            Boton02.SetActive(false);
            BloqueoBoton02.SetActive(true);
        }
        if (cantEstrellasmax >= 2f)
        {
            // Both objects are set in each branch, so the pair ends up consistent whatever state
            // the scene started in.
            Boton02.SetActive(true);
            BloqueoBoton02.SetActive(false);
        }

        // Level 3 needs 4 stars. A tally of 3 is below 3.5 and stays locked.
        if (cantEstrellasmax < 3.5f)
        {
            Boton03.SetActive(false);
            BloqueoBoton03.SetActive(true);
        }
        if (cantEstrellasmax >= 4f)
        {
            Boton03.SetActive(true);
            BloqueoBoton03.SetActive(false);
        }

        // Level 4 needs 6 stars, for example full marks on levels 1 and 2.
        if (cantEstrellasmax < 5.5f)
        {
            Boton04.SetActive(false);
            BloqueoBoton04.SetActive(true);
        }
        if (cantEstrellasmax >= 6f)
        {
            Boton04.SetActive(true);
            BloqueoBoton04.SetActive(false);
        }

        // Level 5 needs 10, four more than level 4, while most steps between buttons are three.
        if (cantEstrellasmax < 9.5f)
        {
            Boton05.SetActive(false);
            BloqueoBoton05.SetActive(true);
        }
        if (cantEstrellasmax >= 10f)
        {
            Boton05.SetActive(true);
            BloqueoBoton05.SetActive(false);
        }

        // Level 6 needs 13. Full marks on levels 1 to 4 give 12, so at least one more star is
        // needed elsewhere.
        if (cantEstrellasmax < 12.5f)
        {
            Boton06.SetActive(false);
            BloqueoBoton06.SetActive(true);
        }
        if (cantEstrellasmax >= 13f)
        {
            Boton06.SetActive(true);
            BloqueoBoton06.SetActive(false);
        }

        if (cantEstrellasmax < 15.5f)
        {
            Boton07.SetActive(false);
            BloqueoBoton07.SetActive(true);
        }
        if (cantEstrellasmax >= 16f)
        {
            Boton07.SetActive(true);
            BloqueoBoton07.SetActive(false);
        }

        if (cantEstrellasmax < 18.5f)
        {
            Boton08.SetActive(false);
            BloqueoBoton08.SetActive(true);
        }
        if (cantEstrellasmax >= 19f)
        {
            Boton08.SetActive(true);
            BloqueoBoton08.SetActive(false);
        }

        if (cantEstrellasmax < 21.5f)
        {
            Boton09.SetActive(false);
            BloqueoBoton09.SetActive(true);
        }
        if (cantEstrellasmax >= 22f)
        {
            Boton09.SetActive(true);
            BloqueoBoton09.SetActive(false);
        }

        // Level 10 needs 25 stars, and the requirements keep rising by three per level through
        // level 13 (34).
        if (cantEstrellasmax < 24.5f)
        {
            Boton10.SetActive(false);
            BloqueoBoton10.SetActive(true);
        }
        if (cantEstrellasmax >= 25f)
        {
            Boton10.SetActive(true);
            BloqueoBoton10.SetActive(false);
        }

        if (cantEstrellasmax < 27.5f)
        {
            Boton11.SetActive(false);
            BloqueoBoton11.SetActive(true);
        }
        if (cantEstrellasmax >= 28f)
        {
            Boton11.SetActive(true);
            BloqueoBoton11.SetActive(false);
        }

        if (cantEstrellasmax < 30.5f)
        {
            Boton12.SetActive(false);
            BloqueoBoton12.SetActive(true);
        }
        if (cantEstrellasmax >= 31f)
        {
            Boton12.SetActive(true);
            BloqueoBoton12.SetActive(false);
        }

        if (cantEstrellasmax < 33.5f)
        {
            Boton13.SetActive(false);
            BloqueoBoton13.SetActive(true);
        }
        if (cantEstrellasmax >= 34f)
        {
            Boton13.SetActive(true);
            BloqueoBoton13.SetActive(false);
        }

        // Level 14 needs 36, only two more than level 13. Level 15 then needs 40.
        if (cantEstrellasmax < 35.5f)
        {
            Boton14.SetActive(false);
            BloqueoBoton14.SetActive(true);
        }
        if (cantEstrellasmax >= 36f)
        {
            Boton14.SetActive(true);
            BloqueoBoton14.SetActive(false);
        }

        if (cantEstrellasmax < 39.5f)
        {
            Boton15.SetActive(false);
            BloqueoBoton15.SetActive(true);
        }
        if (cantEstrellasmax >= 40f)
        {
            Boton15.SetActive(true);
            BloqueoBoton15.SetActive(false);
        }

        if (cantEstrellasmax < 42.5f)
        {
            Boton16.SetActive(false);
            BloqueoBoton16.SetActive(true);
        }
        if (cantEstrellasmax >= 43f)
        {
            Boton16.SetActive(true);
            BloqueoBoton16.SetActive(false);
        }

        if (cantEstrellasmax < 45.5f)
        {
            Boton17.SetActive(false);
            BloqueoBoton17.SetActive(true);
        }
        if (cantEstrellasmax >= 46f)
        {
            Boton17.SetActive(true);
            BloqueoBoton17.SetActive(false);
        }

        if (cantEstrellasmax < 48.5f)
        {
            Boton18.SetActive(false);
            BloqueoBoton18.SetActive(true);
        }
        if (cantEstrellasmax >= 49f)
        {
            Boton18.SetActive(true);
            BloqueoBoton18.SetActive(false);
        }

        if (cantEstrellasmax < 51.5f)
        {
            Boton19.SetActive(false);
            BloqueoBoton19.SetActive(true);
        }
        if (cantEstrellasmax >= 52f)
        {
            Boton19.SetActive(true);
            BloqueoBoton19.SetActive(false);
        }

        // Level 20 needs 55 stars, within reach of full marks on levels 1 to 19 (57).
        if (cantEstrellasmax < 54.5f)
        {
            Boton20.SetActive(false);
            BloqueoBoton20.SetActive(true);
        }
        if (cantEstrellasmax >= 55f)
        {
            Boton20.SetActive(true);
            BloqueoBoton20.SetActive(false);
        }

        if (cantEstrellasmax < 57.5f)
        {
            Boton21.SetActive(false);
            BloqueoBoton21.SetActive(true);
        }
        if (cantEstrellasmax >= 58f)
        {
            Boton21.SetActive(true);
            BloqueoBoton21.SetActive(false);
        }

        if (cantEstrellasmax < 60.5f)
        {
            Boton22.SetActive(false);
            BloqueoBoton22.SetActive(true);
        }
        if (cantEstrellasmax >= 61f)
        {
            Boton22.SetActive(true);
            BloqueoBoton22.SetActive(false);
        }

        if (cantEstrellasmax < 63.5f)
        {
            Boton23.SetActive(false);
            BloqueoBoton23.SetActive(true);
        }
        if (cantEstrellasmax >= 64f)
        {
            Boton23.SetActive(true);
            BloqueoBoton23.SetActive(false);
        }

        // Level 24 needs 66, two more than level 23, and level 25 needs 70.
        if (cantEstrellasmax < 65.5f)
        {
            Boton24.SetActive(false);
            BloqueoBoton24.SetActive(true);
        }
        if (cantEstrellasmax >= 66f)
        {
            Boton24.SetActive(true);
            BloqueoBoton24.SetActive(false);
        }

        if (cantEstrellasmax < 69.5f)
        {
            Boton25.SetActive(false);
            BloqueoBoton25.SetActive(true);
        }
        if (cantEstrellasmax >= 70f)
        {
            Boton25.SetActive(true);
            BloqueoBoton25.SetActive(false);
        }

        if (cantEstrellasmax < 72.5f)
        {
            Boton26.SetActive(false);
            BloqueoBoton26.SetActive(true);
        }
        if (cantEstrellasmax >= 73f)
        {
            Boton26.SetActive(true);
            BloqueoBoton26.SetActive(false);
        }

        if (cantEstrellasmax < 75.5f)
        {
            Boton27.SetActive(false);
            BloqueoBoton27.SetActive(true);
        }
        if (cantEstrellasmax >= 76f)
        {
            Boton27.SetActive(true);
            BloqueoBoton27.SetActive(false);
        }

        if (cantEstrellasmax < 78.5f)
        {
            Boton28.SetActive(false);
            BloqueoBoton28.SetActive(true);
        }
        if (cantEstrellasmax >= 79f)
        {
            Boton28.SetActive(true);
            BloqueoBoton28.SetActive(false);
        }

        if (cantEstrellasmax < 81.5f)
        {
            Boton29.SetActive(false);
            BloqueoBoton29.SetActive(true);
        }
        if (cantEstrellasmax >= 82f)
        {
            Boton29.SetActive(true);
            BloqueoBoton29.SetActive(false);
        }

        if (cantEstrellasmax < 84.5f)
        {
            Boton30.SetActive(false);
            BloqueoBoton30.SetActive(true);
        }
        if (cantEstrellasmax >= 85f)
        {
            Boton30.SetActive(true);
            BloqueoBoton30.SetActive(false);
        }

        if (cantEstrellasmax < 87.5f)
        {
            Boton31.SetActive(false);
            BloqueoBoton31.SetActive(true);
        }
        if (cantEstrellasmax >= 88f)
        {
            Boton31.SetActive(true);
            BloqueoBoton31.SetActive(false);
        }

        if (cantEstrellasmax < 90.5f)
        {
            Boton32.SetActive(false);
            BloqueoBoton32.SetActive(true);
        }
        if (cantEstrellasmax >= 91f)
        {
            Boton32.SetActive(true);
            BloqueoBoton32.SetActive(false);
        }

        if (cantEstrellasmax < 93.5f)
        {
            Boton33.SetActive(false);
            BloqueoBoton33.SetActive(true);
        }
        if (cantEstrellasmax >= 94f)
        {
            Boton33.SetActive(true);
            BloqueoBoton33.SetActive(false);
        }

        // Level 34 needs 96 and level 35 needs 100, the same two-then-four pattern seen at levels
        // 14 and 24.
        if (cantEstrellasmax < 95.5f)
        {
            Boton34.SetActive(false);
            BloqueoBoton34.SetActive(true);
        }
        if (cantEstrellasmax >= 96f)
        {
            Boton34.SetActive(true);
            BloqueoBoton34.SetActive(false);
        }

        if (cantEstrellasmax < 99.5f)
        {
            Boton35.SetActive(false);
            BloqueoBoton35.SetActive(true);
        }
        if (cantEstrellasmax >= 100f)
        {
            Boton35.SetActive(true);
            BloqueoBoton35.SetActive(false);
        }

        if (cantEstrellasmax < 102.5f)
        {
            Boton36.SetActive(false);
            BloqueoBoton36.SetActive(true);
        }
        if (cantEstrellasmax >= 103f)
        {
            Boton36.SetActive(true);
            BloqueoBoton36.SetActive(false);
        }

        if (cantEstrellasmax < 105.5f)
        {
            Boton37.SetActive(false);
            BloqueoBoton37.SetActive(true);
        }
        if (cantEstrellasmax >= 106f)
        {
            Boton37.SetActive(true);
            BloqueoBoton37.SetActive(false);
        }

        if (cantEstrellasmax < 108.5f)
        {
            Boton38.SetActive(false);
            BloqueoBoton38.SetActive(true);
        }
        if (cantEstrellasmax >= 109f)
        {
            Boton38.SetActive(true);
            BloqueoBoton38.SetActive(false);
        }

        if (cantEstrellasmax < 111.5f)
        {
            Boton39.SetActive(false);
            BloqueoBoton39.SetActive(true);
        }
        if (cantEstrellasmax >= 112f)
        {
            Boton39.SetActive(true);
            BloqueoBoton39.SetActive(false);
        }

        if (cantEstrellasmax < 114.5f)
        {
            Boton40.SetActive(false);
            BloqueoBoton40.SetActive(true);
        }
        if (cantEstrellasmax >= 115f)
        {
            Boton40.SetActive(true);
            BloqueoBoton40.SetActive(false);
        }

        // Levels 41 to 45 need 117, 119, 121, 123 and 125, two apart. Three-star steps resume at
        // level 46 (128).
        if (cantEstrellasmax < 116.5f)
        {
            Boton41.SetActive(false);
            BloqueoBoton41.SetActive(true);
        }
        if (cantEstrellasmax >= 117f)
        {
            Boton41.SetActive(true);
            BloqueoBoton41.SetActive(false);
        }

        if (cantEstrellasmax < 118.5f)
        {
            Boton42.SetActive(false);
            BloqueoBoton42.SetActive(true);
        }
        if (cantEstrellasmax >= 119f)
        {
            Boton42.SetActive(true);
            BloqueoBoton42.SetActive(false);
        }

        if (cantEstrellasmax < 120.5f)
        {
            Boton43.SetActive(false);
            BloqueoBoton43.SetActive(true);
        }
        if (cantEstrellasmax >= 121f)
        {
            Boton43.SetActive(true);
            BloqueoBoton43.SetActive(false);
        }

        if (cantEstrellasmax < 122.5f)
        {
            Boton44.SetActive(false);
            BloqueoBoton44.SetActive(true);
        }
        if (cantEstrellasmax >= 123f)
        {
            Boton44.SetActive(true);
            BloqueoBoton44.SetActive(false);
        }

        if (cantEstrellasmax < 124.5f)
        {
            Boton45.SetActive(false);
            BloqueoBoton45.SetActive(true);
        }
        if (cantEstrellasmax >= 125f)
        {
            Boton45.SetActive(true);
            BloqueoBoton45.SetActive(false);
        }

        // Level 46 needs 128. Full marks on levels 1 to 45 give 135, so this and the next two
        // buttons open without touching levels 46 to 50.
        if (cantEstrellasmax < 127.5f)
        {
            Boton46.SetActive(false);
            BloqueoBoton46.SetActive(true);
        }
        if (cantEstrellasmax >= 128f)
        {
            Boton46.SetActive(true);
            BloqueoBoton46.SetActive(false);
        }

        if (cantEstrellasmax < 130.5f)
        {
            Boton47.SetActive(false);
            BloqueoBoton47.SetActive(true);
        }
        if (cantEstrellasmax >= 131f)
        {
            Boton47.SetActive(true);
            BloqueoBoton47.SetActive(false);
        }

        if (cantEstrellasmax < 133.5f)
        {
            Boton48.SetActive(false);
            BloqueoBoton48.SetActive(true);
        }
        if (cantEstrellasmax >= 134f)
        {
            Boton48.SetActive(true);
            BloqueoBoton48.SetActive(false);
        }

        if (cantEstrellasmax < 136.5f)
        {
            Boton49.SetActive(false);
            BloqueoBoton49.SetActive(true);
        }
        if (cantEstrellasmax >= 137f)
        {
            Boton49.SetActive(true);
            BloqueoBoton49.SetActive(false);
        }

        // Level 50 needs 140 of the 150 stars that can be earned, so up to ten may be missing and
        // every button still opens. Buttons follow the stars earned from the saved scores on each
        // load, not the saved star count.
        if (cantEstrellasmax < 139.5f)
        {
            Boton50.SetActive(false);
            BloqueoBoton50.SetActive(true);
        }
        if (cantEstrellasmax >= 140f)
        {
            Boton50.SetActive(true);
            BloqueoBoton50.SetActive(false);
        }
    }
}
