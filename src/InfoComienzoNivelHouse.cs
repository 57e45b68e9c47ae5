/*
 * Runs the HUD for House levels with the same flow as InfoComienzoNivel: an intro banner, bonus
 * tokens that unlock a coin-tapping mode, star icons toggled by taps after each score threshold,
 * and a completion notification on the sixth tap after star three. It differs in two ways. It
 * shows NumeroNivelHouse as the level number, and it leaves Infonivel's sprite as it is in the
 * scene.
 */
using UnityEngine;

public class InfoComienzoNivelHouse : MonoBehaviour
{
	public GameObject CambiarIdioma;
	public Puntuacion puntuacion;
	public int CantFichaBonus = 0;
	/// <summary>
	/// Bonus taps left. Each tap spawns one coin, and the count is restored to 12 when bonus mode
	/// ends.
	/// </summary>
	public int ContadorBonus = 12;
	public GameObject Ficha1;
	public GameObject Ficha2;
	public GameObject Ficha3;
	public GameObject MonedaBonus;
	public GameObject LugarBonus;
	public GameObject Bonus;
	public int puntuacionf;
	public int contador1;
	public int contador2;
	public int contador3;
	public int contador4;
	public int contadorFinNivel;
	public AudioClip NivelCompletadoAudio;
	public GameObject BarraMeta;
	public GameObject Infonivel;
	public Sprite[] SpriteCmision;
	public Sprite[] Nivelcompletado;
	public TextMesh NroNivel;
	public TextMesh CantMonedas;


	public GameObject Estrella1;
	public GameObject Estrella2;
	public GameObject Estrella3;  

	void Awake ()
	{
		CambiarIdioma.GetComponent<SpriteRenderer> ().sprite = EstadoJuego.estadoJuego.NuevoNivel [EstadoJuego.estadoJuego.IdiomaSeleccionado];
	}

	void Start ()
	{
		NotificationCenter.DefaultCenter ().AddObserver (this, "PersonajeEmpiezaACorrer");
		NotificationCenter.DefaultCenter ().AddObserver (this, "NivelCompletado");
		NotificationCenter.DefaultCenter ().AddObserver (this, "FichaBonus");
		// This reads the House level counter, not NumeroNivel.
		NroNivel.text = EstadoJuego.estadoJuego.NumeroNivelHouse.ToString ();
		CantMonedas.text = EstadoJuego.estadoJuego.DesbloquearEstrella3.ToString ();
	}

	/// <summary>
	/// Taps are read once per frame after Update, so each is counted once.
	/// </summary>
	void LateUpdate ()
	{
		if (CantFichaBonus >= 1) {

			Ficha1.SetActive (true);
		}
		if (CantFichaBonus >= 2) {
			Ficha2.SetActive (true);
		}
		if (CantFichaBonus >= 3) {
			// A tap costs one bonus count only while three or more tokens are held.
			if (Input.GetMouseButtonDown (0)) {

				ContadorBonus--;

				Instantiate (MonedaBonus, LugarBonus.transform.position, Quaternion.identity);

			}
			Ficha3.SetActive (true);
			// While counts remain, the camera music is stopped on every frame of bonus mode.
			if (ContadorBonus >= 1) {
				Camera.main.GetComponent<AudioSource> ().Stop ();
				Bonus.SetActive (true);
			}
			// At zero, the tokens, the bonus object and the counter all reset, and the camera
			// music starts again.
			if (ContadorBonus <= 0) {

				CantFichaBonus = 0;
				ContadorBonus = 12;
				Ficha1.SetActive (false);
				Ficha2.SetActive (false);
				Ficha3.SetActive (false);
				Bonus.SetActive (false);
				Camera.main.GetComponent<AudioSource> ().Play ();
			}
		}
	}

	void Update ()
	{
		if (Input.GetMouseButtonDown (0)) {
			contador4++;
			// From the third tap onward, the intro panel stays inactive.
			if (contador4 >= 3) {
				Infonivel.SetActive (false);
			}
		}


		puntuacionf = puntuacion.puntuacion;
	
		if (puntuacionf >= EstadoJuego.estadoJuego.DesbloquearEstrella1) {
			if (Input.GetMouseButtonDown (0)) {
				contador1++;
				// For a star, taps one to five after its threshold show it, and the sixth and
				// later taps hide it.
				if (contador1 <= 5) {
					Estrella1.SetActive (true);
				}
				if (contador1 >= 6) {
					Estrella1.SetActive (false);
				}
			}

		}
		if (puntuacionf >= EstadoJuego.estadoJuego.DesbloquearEstrella2) {
			if (Input.GetMouseButtonDown (0)) {
				contador2++;
				if (contador2 <= 5) {
					Estrella2.SetActive (true);
				}
				if (contador2 >= 6) {
					Estrella2.SetActive (false);
				}

			}

		}
		if (puntuacionf >= EstadoJuego.estadoJuego.DesbloquearEstrella3) {
			if (Input.GetMouseButtonDown (0)) {
				contador3++;
				if (contador3 <= 5) {
					Estrella3.SetActive (true);
				}
				if (contador3 >= 6) {
					Estrella3.SetActive (false);
				}
				// This fires only on the sixth counted tap of star three and never again in the
				// scene.
				if (contador3 == 6) {
					NotificationCenter.DefaultCenter ().PostNotification (this, "NivelCompletado");
				}
			}
		}
		// The flag that NivelCompletado raised is consumed here, so the goal bar is shown once.
		if (contadorFinNivel == 1) {
			BarraMeta.SetActive (true);
			contadorFinNivel = 0;
		}
	}

	void FichaBonus (Notification notificacion)
	{
		// An unboxing cast, so the FichaBonus payload has to be an int.
		int valor = (int)notificacion.data;
		CantFichaBonus += valor;
	}




	/// <summary>
	/// Swaps both music tracks for the completion clip and leaves showing BarraMeta to Update.
	/// </summary>
	void NivelCompletado ()
	{
		Camera.main.GetComponent<AudioSource> ().Stop ();
		Bonus.GetComponent<AudioSource> ().Stop ();
		GetComponent<AudioSource> ().clip = NivelCompletadoAudio;
		GetComponent<AudioSource> ().Play ();
		contadorFinNivel++;
	}

}
