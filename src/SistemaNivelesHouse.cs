/*
 * Builds the level-select screen for this set of twenty levels from the progress held in the
 * shared EstadoJuego.estadoJuego object. Awake first turns on star icons per level and counts the
 * stars earned. It then refreshes the score texts and finally swaps each level button for its lock
 * object based on that count. The order matters because DesbloquearNiveles reads the count that
 * ActualizarNiveles builds. Whenever the count beats the stored star total, it is saved through
 * Guardar. Start, if the social platform user is signed in, reports the total score to a
 * leaderboard and pushes per-fruit score achievements.
 */
using UnityEngine;
using UnityEngine.Advertisements;
public class SistemaNivelesHouse : MonoBehaviour {

	string rutaArchivo;
	public int puntuacionMaxima;
	/// <summary>
	/// Running star count for this screen. It begins from its serialized Inspector value and gains
	/// one per threshold passed in ActualizarNiveles. It is not read back from EstadoJuego, so a
	/// non-zero Inspector value is added to the earned stars.
	/// </summary>
	public int cantEstrellasmaxHouse;
	/// <summary>
	/// Text objects that show stored values: the star total, the best score and the best score for
	/// each of the five fruits, filled by ActualizarMarcadores.
	/// </summary>
	public TextMesh marcadorestrellas;
	public TextMesh marcador;
	public TextMesh marcadorNaranja;
	public TextMesh marcadorManzana;
	public TextMesh marcadorPera;
	public TextMesh marcadorCereza;
	public TextMesh marcadorCambur;
	/// <summary>
	/// Level 1 has no lock object and this script never toggles Boton01, so the first level keeps
	/// whatever state the scene gives it.
	/// </summary>
	public GameObject Boton01;
	/// <summary>
	/// Each level uses one empty-star object and three star objects (1, 2 and 3). Only
	/// SetActive(true) is ever called on them, so they must start inactive in the scene for the
	/// display to be right.
	/// </summary>
	public GameObject EstrellasvaciaB1;
	public GameObject Estrellas1B1;
	public GameObject Estrellas2B1;
	public GameObject Estrellas3B1;
	public GameObject Boton02;
	public GameObject EstrellasvaciaB2;
	public GameObject Estrellas1B2;
	public GameObject Estrellas2B2;
	public GameObject Estrellas3B2;
	/// <summary>
	/// Lock object shown in place of Boton02 while too few stars are earned; every later level from
	/// 3 to 20 has the same button and lock pair.
	/// </summary>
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
	public static SistemaNivelesHouse sistemaNivelesHouse;

	/// <summary>
	/// Star icons and the count must be computed before unlocking, since DesbloquearNiveles reads
	/// cantEstrellasmaxHouse. ActualizarMarcadores runs here even if no new star was saved, because
	/// ActualizarEstrellas only refreshes the texts when the total rises.
	/// </summary>
	void Awake(){
		ActualizarNiveles();
		ActualizarMarcadores();
		DesbloquearNiveles();
	}	

	/// <summary>
	/// Nothing is reported when the local user is not authenticated, and there is no retry later in
	/// this script.
	/// </summary>
	void Start(){
		if (Social.localUser.authenticated == true){
			// The total score goes to the leaderboard on every scene start. The callback ignores
			// whether the report succeeded.
			Social.ReportScore(EstadoJuego.estadoJuego.MarcadorTotal, "LEADERBOARD_ID_PLACEHOLDER", (bool success) => {});
			// Each threshold is a separate if, not an else-if, so every level reached is reported
			// on each start. For example, a best orange score of 3500 reports the 1000, 2000 and
			// 3000 achievements, each at 100 percent, and skips 4000 and 5000.
			if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 1000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_NARANJA_1000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 2000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_NARANJA_2000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 3000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_NARANJA_3000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 4000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_NARANJA_4000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosNaranjaMax >= 5000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_NARANJA_5000", 100.0f, (bool success) => {
					});
			}
			// The same five thresholds (1000 to 5000) are repeated for the apple best score.
			if (EstadoJuego.estadoJuego.puntosManzanaMax >= 1000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_MANZANA_1000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosManzanaMax >= 2000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_MANZANA_2000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosManzanaMax >= 3000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_MANZANA_3000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosManzanaMax >= 4000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_MANZANA_4000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosManzanaMax >= 5000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_MANZANA_5000", 100.0f, (bool success) => {
					});
			}
			// Pear best score, with the same five independent thresholds.
			if (EstadoJuego.estadoJuego.puntosPeraMax >= 1000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_PERA_1000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosPeraMax >= 2000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_PERA_2000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosPeraMax >= 3000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_PERA_3000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosPeraMax >= 4000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_PERA_4000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosPeraMax >= 5000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_PERA_5000", 100.0f, (bool success) => {
					});
			}
			// Cherry best score, with the same five independent thresholds.
			if (EstadoJuego.estadoJuego.puntosCerezaMax >= 1000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_CEREZA_1000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosCerezaMax >= 2000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_CEREZA_2000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosCerezaMax >= 3000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_CEREZA_3000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosCerezaMax >= 4000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_CEREZA_4000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosCerezaMax >= 5000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_CEREZA_5000", 100.0f, (bool success) => {
					});
			}
			// Cambur best score, the last of the five fruit groups, with the same thresholds.
			if (EstadoJuego.estadoJuego.puntosCamburMax >= 1000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_CAMBUR_1000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosCamburMax >= 2000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_CAMBUR_2000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosCamburMax >= 3000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_CAMBUR_3000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosCamburMax >= 4000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_CAMBUR_4000", 100.0f, (bool success) => {
					});
			}
			if (EstadoJuego.estadoJuego.puntosCamburMax >= 5000) {
				Social.ReportProgress ("ACHIEVEMENT_ID_CAMBUR_5000", 100.0f, (bool success) => {
					});
			}
		}
	}	

	/// <summary>
	/// Only raises the stored star total, never lowers it. It saves and refreshes the texts right
	/// away. Because ActualizarNiveles calls it after each single increment, a rise from a stored 4
	/// to a new count of 6 saves twice, once at 5 and once at 6.
	/// </summary>
	void ActualizarEstrellas(){
		if (cantEstrellasmaxHouse > EstadoJuego.estadoJuego.CantEstrellasHouse) {
			EstadoJuego.estadoJuego.CantEstrellasHouse = cantEstrellasmaxHouse;
			EstadoJuego.estadoJuego.Guardar ();
			ActualizarMarcadores ();
		}
	}

	/// <summary>
	/// Shows the stored values, not the local running count. The star text therefore shows
	/// CantEstrellasHouse, which can be higher than cantEstrellasmaxHouse if a larger total was
	/// saved before.
	/// </summary>
	void ActualizarMarcadores(){
		marcadorestrellas.text = EstadoJuego.estadoJuego.CantEstrellasHouse.ToString();
		marcador.text = EstadoJuego.estadoJuego.puntuacionMaxima.ToString();
		marcadorNaranja.text = EstadoJuego.estadoJuego.puntosNaranjaMax.ToString();
		marcadorManzana.text = EstadoJuego.estadoJuego.puntosManzanaMax.ToString();
		marcadorPera.text = EstadoJuego.estadoJuego.puntosPeraMax.ToString();
		marcadorCereza.text = EstadoJuego.estadoJuego.puntosCerezaMax.ToString();
		marcadorCambur.text = EstadoJuego.estadoJuego.puntosCamburMax.ToString();
	}

	/// <summary>
	/// Awards up to three stars per level, 60 in total, by comparing each level's best value with
	/// three rising thresholds. The checks are separate ifs, so stars build on each other. For
	/// example, a level 1 value of 60 passes 10, 30 and 50, turns on all three star objects and
	/// adds 3 to the count.
	/// </summary>
	void ActualizarNiveles(){
		// The empty-star test is the first threshold minus one. For integer values, exactly one of
		// the empty object or the first star is turned on. Level 1 uses thresholds 10, 30 and 50.
		if (EstadoJuego.estadoJuego.maxnivel1House <= 9) {
			EstrellasvaciaB1.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel1House >= 10) {
			Estrellas1B1.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Second star for level 1. A value of 35 passes 10 and 30 but not 50, so it adds 2 stars
		// and leaves Estrellas3B1 off.
		if (EstadoJuego.estadoJuego.maxnivel1House >= 30) {
			Estrellas2B1.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel1House >= 50) {
			Estrellas3B1.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 2 uses thresholds 20, 50 and 80; a value of 19 or less shows the empty-star
		// object.
		if (EstadoJuego.estadoJuego.maxnivel2House <= 19) {
			EstrellasvaciaB2.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel2House >= 20) {
			Estrellas1B2.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel2House >= 50) {
			Estrellas2B2.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel2House >= 80) {
			Estrellas3B2.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Levels 3 through 7 share the thresholds 30, 70 and 100.
		if (EstadoJuego.estadoJuego.maxnivel3House <= 29) {
			EstrellasvaciaB3.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel3House >= 30) {
			Estrellas1B3.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel3House >= 70) {
			Estrellas2B3.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel3House >= 100) {
			Estrellas3B3.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 4, with the same 30, 70 and 100 thresholds as level 3.
		if (EstadoJuego.estadoJuego.maxnivel4House <= 29) {
			EstrellasvaciaB4.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel4House >= 30) {
			Estrellas1B4.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel4House >= 70) {
			Estrellas2B4.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel4House >= 100) {
			Estrellas3B4.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 5, with the 30, 70 and 100 thresholds.
		if (EstadoJuego.estadoJuego.maxnivel5House <= 29) {
			EstrellasvaciaB5.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel5House >= 30) {
			Estrellas1B5.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel5House >= 70) {
			Estrellas2B5.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel5House >= 100) {
			Estrellas3B5.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 6, with the 30, 70 and 100 thresholds.
		if (EstadoJuego.estadoJuego.maxnivel6House <= 29) {
			EstrellasvaciaB6.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel6House >= 30) {
			Estrellas1B6.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel6House >= 70) {
			Estrellas2B6.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel6House >= 100) {
			Estrellas3B6.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 7, the last level using 30, 70 and 100.
		if (EstadoJuego.estadoJuego.maxnivel7House <= 29) {
			EstrellasvaciaB7.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel7House >= 30) {
			Estrellas1B7.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel7House >= 70) {
			Estrellas2B7.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel7House >= 100) {
			Estrellas3B7.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Levels 8 through 15 share the thresholds 50, 100 and 150; a value of 49 or less shows
		// the empty-star object.
		if (EstadoJuego.estadoJuego.maxnivel8House <= 49) {
			EstrellasvaciaB8.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel8House >= 50) {
			Estrellas1B8.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel8House >= 100) {
			Estrellas2B8.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel8House >= 150) {
			Estrellas3B8.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 9, with the 50, 100 and 150 thresholds.
		if (EstadoJuego.estadoJuego.maxnivel9House <= 49) {
			EstrellasvaciaB9.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel9House >= 50) {
			Estrellas1B9.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel9House >= 100) {
			Estrellas2B9.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel9House >= 150) {
			Estrellas3B9.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 10, with the 50, 100 and 150 thresholds.
		if (EstadoJuego.estadoJuego.maxnivel10House <= 49) {
			EstrellasvaciaB10.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel10House >= 50) {
			Estrellas1B10.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel10House >= 100) {
			Estrellas2B10.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel10House >= 150) {
			Estrellas3B10.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 11, with the 50, 100 and 150 thresholds.
		if (EstadoJuego.estadoJuego.maxnivel11House <= 49) {
			EstrellasvaciaB11.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel11House >= 50) {
			Estrellas1B11.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel11House >= 100) {
			Estrellas2B11.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel11House >= 150) {
			Estrellas3B11.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 12, with the 50, 100 and 150 thresholds.
		if (EstadoJuego.estadoJuego.maxnivel12House <= 49) {
			EstrellasvaciaB12.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel12House >= 50) {
			Estrellas1B12.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel12House >= 100) {
			Estrellas2B12.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel12House >= 150) {
			Estrellas3B12.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 13, with the 50, 100 and 150 thresholds.
		if (EstadoJuego.estadoJuego.maxnivel13House <= 49) {
			EstrellasvaciaB13.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel13House >= 50) {
			Estrellas1B13.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel13House >= 100) {
			Estrellas2B13.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel13House >= 150) {
			Estrellas3B13.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 14, with the 50, 100 and 150 thresholds.
		if (EstadoJuego.estadoJuego.maxnivel14House <= 49) {
			EstrellasvaciaB14.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel14House >= 50) {
			Estrellas1B14.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel14House >= 100) {
			Estrellas2B14.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel14House >= 150) {
			Estrellas3B14.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 15, the last level using 50, 100 and 150.
		if (EstadoJuego.estadoJuego.maxnivel15House <= 49) {
			EstrellasvaciaB15.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel15House >= 50) {
			Estrellas1B15.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel15House >= 100) {
			Estrellas2B15.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel15House >= 150) {
			Estrellas3B15.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Levels 16 through 20 share the thresholds 80, 150 and 200; a value of 79 or less shows
		// the empty-star object.
		if (EstadoJuego.estadoJuego.maxnivel16House <= 79) {
			EstrellasvaciaB16.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel16House >= 80) {
			Estrellas1B16.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel16House >= 150) {
			Estrellas2B16.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel16House >= 200) {
			Estrellas3B16.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 17, with the 80, 150 and 200 thresholds.
		if (EstadoJuego.estadoJuego.maxnivel17House <= 79) {
			EstrellasvaciaB17.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel17House >= 80) {
			Estrellas1B17.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel17House >= 150) {
			Estrellas2B17.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel17House >= 200) {
			Estrellas3B17.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 18, with the 80, 150 and 200 thresholds.
		if (EstadoJuego.estadoJuego.maxnivel18House <= 79) {
			EstrellasvaciaB18.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel18House >= 80) {
			Estrellas1B18.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel18House >= 150) {
			Estrellas2B18.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel18House >= 200) {
			Estrellas3B18.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 19, with the 80, 150 and 200 thresholds.
		if (EstadoJuego.estadoJuego.maxnivel19House <= 79) {
			EstrellasvaciaB19.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel19House >= 80) {
			Estrellas1B19.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel19House >= 150) {
			Estrellas2B19.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel19House >= 200) {
			Estrellas3B19.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		// Level 20, the last block. After it, cantEstrellasmaxHouse holds the full count that
		// DesbloquearNiveles uses.
		if (EstadoJuego.estadoJuego.maxnivel20House <= 79) {
			EstrellasvaciaB20.SetActive(true);
		}
		if (EstadoJuego.estadoJuego.maxnivel20House >= 80) {
			Estrellas1B20.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel20House >= 150) {
			Estrellas2B20.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
		if (EstadoJuego.estadoJuego.maxnivel20House >= 200) {
			Estrellas3B20.SetActive(true);
			cantEstrellasmaxHouse += 1;
			ActualizarEstrellas();
		}
	}

	/// <summary>
	/// Each level from 2 to 20 has a pair of ifs. Below N minus one half, the button is hidden and
	/// its lock is shown; at N or more, the reverse. Since the count is an int, exactly one branch
	/// of each pair runs. The unlocking rule uses this screen's computed count, not the stored star
	/// total.
	/// </summary>
	void DesbloquearNiveles (){
		// Level 2 needs 2 stars. The required counts for levels 2 to 20 are 2, 4, 6, 10, 13, 16,
		// 19, 22, 25, 28, 31, 34, 36, 40, 43, 46, 49, 52 and 55. All of them are within the
		// 60-star maximum.
		if(cantEstrellasmaxHouse < 1.5){
			Boton02.SetActive(false);
			BloqueoBoton02.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 2){
			Boton02.SetActive(true);
			BloqueoBoton02.SetActive(false);
		}
		// Level 3 needs 4 stars. With a count of 5, levels 2 and 3 unlock, and level 4 stays
		// locked because 5 is below 5.5.
		if(cantEstrellasmaxHouse < 3.5){
			Boton03.SetActive(false);
			BloqueoBoton03.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 4){
			Boton03.SetActive(true);
			BloqueoBoton03.SetActive(false);
		}
		if(cantEstrellasmaxHouse < 5.5){
			Boton04.SetActive(false);
			BloqueoBoton04.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 6){
			Boton04.SetActive(true);
			BloqueoBoton04.SetActive(false);
		}
		// Level 5 needs 10 stars, a jump of four from level 4 where most steps are three.
		if(cantEstrellasmaxHouse < 9.5){
			Boton05.SetActive(false);
			BloqueoBoton05.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 10){
			Boton05.SetActive(true);
			BloqueoBoton05.SetActive(false);
		}
		if(cantEstrellasmaxHouse < 12.5){
			Boton06.SetActive(false);
			BloqueoBoton06.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 13){
			Boton06.SetActive(true);
			BloqueoBoton06.SetActive(false);
		}
		if(cantEstrellasmaxHouse < 15.5){
			Boton07.SetActive(false);
			BloqueoBoton07.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 16){
			Boton07.SetActive(true);
			BloqueoBoton07.SetActive(false);
		}
		if(cantEstrellasmaxHouse < 18.5){
			Boton08.SetActive(false);
			BloqueoBoton08.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 19){
			Boton08.SetActive(true);
			BloqueoBoton08.SetActive(false);
		}
		if(cantEstrellasmaxHouse < 21.5){
			Boton09.SetActive(false);
			BloqueoBoton09.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 22){
			Boton09.SetActive(true);
			BloqueoBoton09.SetActive(false);
		}
		if(cantEstrellasmaxHouse < 24.5){
			Boton10.SetActive(false);
			BloqueoBoton10.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 25){
			Boton10.SetActive(true);
			BloqueoBoton10.SetActive(false);
		}
		if(cantEstrellasmaxHouse < 27.5){
			Boton11.SetActive(false);
			BloqueoBoton11.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 28){
			Boton11.SetActive(true);
			BloqueoBoton11.SetActive(false);
		}
		if(cantEstrellasmaxHouse < 30.5){
			Boton12.SetActive(false);
			BloqueoBoton12.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 31){
			Boton12.SetActive(true);
			BloqueoBoton12.SetActive(false);
		}
		if(cantEstrellasmaxHouse < 33.5){
			Boton13.SetActive(false);
			BloqueoBoton13.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 34){
			Boton13.SetActive(true);
			BloqueoBoton13.SetActive(false);
		}
		// Level 14 needs 36 stars, only two more than level 13, and level 15 then needs 40.
		if(cantEstrellasmaxHouse < 35.5){
			Boton14.SetActive(false);
			BloqueoBoton14.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 36){
			Boton14.SetActive(true);
			BloqueoBoton14.SetActive(false);
		}
		if(cantEstrellasmaxHouse < 39.5){
			Boton15.SetActive(false);
			BloqueoBoton15.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 40){
			Boton15.SetActive(true);
			BloqueoBoton15.SetActive(false);
		}
		if(cantEstrellasmaxHouse < 42.5){
			Boton16.SetActive(false);
			BloqueoBoton16.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 43){
			Boton16.SetActive(true);
			BloqueoBoton16.SetActive(false);
		}
		if(cantEstrellasmaxHouse < 45.5){
			Boton17.SetActive(false);
			BloqueoBoton17.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 46){
			Boton17.SetActive(true);
			BloqueoBoton17.SetActive(false);
		}
		if(cantEstrellasmaxHouse < 48.5){
			Boton18.SetActive(false);
			BloqueoBoton18.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 49){
			Boton18.SetActive(true);
			BloqueoBoton18.SetActive(false);
		}
		if(cantEstrellasmaxHouse < 51.5){
			Boton19.SetActive(false);
			BloqueoBoton19.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 52){
			Boton19.SetActive(true);
			BloqueoBoton19.SetActive(false);
		}
		// The last level, 20, needs 55 stars. That leaves room to miss five of the 60 possible
		// stars and still unlock every level.
		if(cantEstrellasmaxHouse < 54.5){
			Boton20.SetActive(false);
			BloqueoBoton20.SetActive(true);
		}
		if(cantEstrellasmaxHouse >= 55){
			Boton20.SetActive(true);
			BloqueoBoton20.SetActive(false);
		}
	}
}
