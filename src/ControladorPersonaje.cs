using UnityEngine;

public class ControladorPersonaje : MonoBehaviour {

	public int ActivarobjEspDobleSalto;
	public int ActivarobjEspMenosSalto;
	public int ActivarobjEspMenosRapido;
	public int ActivarobjEspMasRapido;

	public float fuerzaSalto = 7f;
	public GameObject ObjAnimacion; //Este es el objeto que lleva la animacion
	public Transform comprobadorSuelo; //Este es el trasform del comprobador.
	public LayerMask mascaraSuelo; //Es la mascara que usara el layer que nos indica donde es suelo y donde no.

	private bool enSuelo = true;
	private bool dobleSalto;
	private float comprobadorRadio = 0.3267455f; //Este es el radio del comprobador

	public float velocidad = 2.2f;
	private Animator animator;
	private bool corriendo;
	public int contador;
	public int contadorDS;
	public int contadorSL;
	public int contadorTR;
	public int contadorTL;
	public GameObject MGO;
	public GameObject DobleSalto;
	public GameObject SaltoLento;
	public GameObject TiempoRapido;
	public GameObject TiempoLento;


	public int PersonajeSeleccionado; //Este es el numero del personaje que haya seleccionado el jugador.
	public int RopaSeleccionada;
	public int SombreroSeleccionado;
	public int BotonPresionado;
	public static ControladorPersonaje Personaje;

	void Awake(){
		// The indices from EstadoJuego must be valid for their lists, or Instantiate fails here.
		PersonajeSeleccionado = EstadoJuego.estadoJuego.PersonajeSeleccionado; //Esta es la variable que estara en los estados de juego y elegira el personaje en la pantalla de carga.
		RopaSeleccionada = EstadoJuego.estadoJuego.RopaSeleccionado;
		SombreroSeleccionado = EstadoJuego.estadoJuego.SombreroSeleccionado;

		//instancia el personaje seleccionado en la pantalla de carga.
		GameObject instanciaPersonaje = Instantiate (EstadoJuego.estadoJuego.ListPersonaje [PersonajeSeleccionado], transform.position,Quaternion.identity) as GameObject;
		//hace que el personaje sea hijo de este objeto
		instanciaPersonaje.transform.parent = this.transform; 
		//Lo guarda como el objeto que lleva la animacion
		ObjAnimacion = instanciaPersonaje; 

		//instancia la ropa seleccionada en la pantalla de carga.
		GameObject instanciaRopa = Instantiate (EstadoJuego.estadoJuego.ListRopa [RopaSeleccionada], new Vector3 (this.transform.position.x, this.transform.position.y, 22.865f),Quaternion.identity) as GameObject;
		//hace que la ropa sea hija de este objeto
		instanciaRopa.transform.parent = this.transform; 

		//instancia el sombrero seleccionado en la pantalla de carga.
		GameObject instanciaSombrero = Instantiate (EstadoJuego.estadoJuego.ListSombreros [SombreroSeleccionado], new Vector3 (this.transform.position.x, -1.27f, 21f),Quaternion.identity) as GameObject;
		//hace que el Sombrero sea hijo de este objeto
		instanciaSombrero.transform.parent = this.transform; 

		// The character prefab must carry the Animator. FixedUpdate uses it without a null check.
		animator = ObjAnimacion.GetComponent<Animator> ();
	}

	// Use this for initialization
	void Start () {
		//Agrega los observers
		NotificationCenter.DefaultCenter ().AddObserver (this, "ObjEspecialDobleSalto");
		// Each name must match a method on this class, because the notification calls the method
		// with that name.
		NotificationCenter.DefaultCenter ().AddObserver (this, "ObjEspecialMenosSalto");
		NotificationCenter.DefaultCenter ().AddObserver (this, "ObjEspecialMasRapido");
		NotificationCenter.DefaultCenter ().AddObserver (this, "ObjEspecialMenosRapido");
		NotificationCenter.DefaultCenter ().AddObserver (this, "Saltar");
	}

	void ObjEspecialDobleSalto(Notification notificacion){
		contadorDS = 0;
		// The notification data must be a boxed int. 1 starts the effect, and Update sets it to 2
		// when the effect ends. Resetting the counter restarts the timer if the pickup is taken
		// again.
		ActivarobjEspDobleSalto = (int)notificacion.data;
	}

	void ObjEspecialMenosSalto(Notification notificacion){
		contadorSL = 0;
		ActivarobjEspMenosSalto = (int)notificacion.data;
	}

	void ObjEspecialMasRapido(Notification notificacion){
		contadorTR = 0;
		ActivarobjEspMasRapido = (int)notificacion.data;
	}
	void ObjEspecialMenosRapido(Notification notificacion){
		contadorTL = 0;
		ActivarobjEspMenosRapido = (int)notificacion.data;
	}


	void Saltar(Notification notificacion){//cuando reciba la notificacion cuenta una pulsacion del boton
		BotonPresionado++;
	}

	void FixedUpdate () {
		//Codigo de movimeinto
		if (corriendo) {
			//GetComponent<Rigidbody2D> () hace que acceda al componente rigidbody del personaje.
			// velocity.x hace que el rigidbody se empiece a mover en el eje X a la velocidad designada.
			//velocity.y hace que el personaje haga uso de la gravedad que se asigno, y la velocidad no se tenga que modficar gracias asignarle la velocidad que tiene.
			GetComponent<Rigidbody2D> ().velocity = new Vector2 (velocidad, GetComponent<Rigidbody2D> ().velocity.y);
		}

		animator.SetFloat ("VelX", GetComponent<Rigidbody2D> ().velocity.x);
		//Crea el circulo de raycast que comprueba si esta en el suelo y ademas define el comprobador de suelo
		enSuelo = Physics2D.OverlapCircle (comprobadorSuelo.position, comprobadorRadio, mascaraSuelo);
		//Asignarle el valor que acaba de recibir de Overlap a la animacion del personaje.
		animator.SetBool ("isGrounded", enSuelo);
		if (enSuelo) {
			dobleSalto = false;
		}
	}

	// Update is called once per frame
	void Update()  {
		

		// Counters advance once per Update that sees a press, not per second, so every duration
		// below is counted in button presses. Several presses between two frames count as one.
		if (BotonPresionado >= 1) {
			contador = contador + 1;

			contadorDS = contadorDS + 1;
			contadorSL = contadorSL + 1;
			contadorTR = contadorTR + 1;
			contadorTL = contadorTL + 1;

			if (ActivarobjEspDobleSalto == 1) {
				// This is always true after the increment, so the boost is reapplied on every
				// press until press 15 after the pickup.
				if(contadorDS >= 0){
					fuerzaSalto = 9;
					DobleSalto.SetActive (true);
				}
				if (contadorDS >= 15) {
					ActivarobjEspDobleSalto = 2;
					fuerzaSalto = 7;
					DobleSalto.SetActive (false);
				}
			}
			if (ActivarobjEspMenosSalto == 1) {
				if(contadorSL >= 0){
					fuerzaSalto = 5;
					SaltoLento.SetActive (true);
				}
				if (contadorSL >= 15) {
					ActivarobjEspMenosSalto = 2;
					fuerzaSalto = 7;
					SaltoLento.SetActive (false);
				}
			}
			if (ActivarobjEspMasRapido == 1) {
				if(contadorTR >= 0){
					velocidad = 3;
					TiempoRapido.SetActive (true);
				}
				if (contadorTR >= 15) {
					ActivarobjEspMasRapido = 2;
					// Ending the effect sets a fixed speed and discards whatever a milestone had
					// set meanwhile.
					velocidad = 2.8f;
					TiempoRapido.SetActive (false);
				}
			}
			if (ActivarobjEspMenosRapido == 1) {
				if(contadorTL >= 0){
					velocidad = 2;
					TiempoLento.SetActive (true);
				}
				// This effect lasts 10 presses instead of 15.
				if (contadorTL >= 10) {
					ActivarobjEspMenosRapido = 2;
					velocidad = 2.5f;
					TiempoLento.SetActive (false);
				}
			}
			// Milestones use == so each speed rise fires only on that exact count. MGO stays
			// visible for presses 30 to 33. Pickups active at the same time can override this
			// speed.
			if (contador == 30) {
				velocidad = 2.7f;
				MGO.SetActive (true);
			}
			// Each milestone hides MGO again on one exact count, so a later milestone keeps it
			// shown for its own presses.
			if (contador == 34) {
				MGO.SetActive (false);
			}

			if (contador == 75) {
				velocidad = 2.8f;
				MGO.SetActive (true);
			}
			if (contador == 79) {
				MGO.SetActive (false);
			}

			if (contador == 100) {
				velocidad = 2.9f;
				MGO.SetActive (true);
			}
			if (contador == 104) {
				MGO.SetActive (false);
			}


			if (contador == 145) {
				velocidad = 3;
				MGO.SetActive (true);
			}
			if (contador == 148) {
				MGO.SetActive (false);
			}



			if (contador == 200) {
				velocidad = 3.1f;
				MGO.SetActive (true);
			}
			if (contador == 204) {
				MGO.SetActive (false);
			}



			if (contador == 235) {
				velocidad = 3.2f;
				MGO.SetActive (true);
			}
			if (contador == 238) {
				MGO.SetActive (false);
			}


			if (contador == 300) {
				velocidad = 3.3f;
				MGO.SetActive (true);
			}
			if (contador >= 304) {
				MGO.SetActive (false);
			}


			// On the first press the else branch only starts the run. BotonPresionado stays at 1,
			// so the next Update runs this block again and jumps, and every counter advances twice
			// for that one press.
			if (corriendo) {
				BotonPresionado = 0;
				// One extra jump is allowed in the air. dobleSalto is cleared only in FixedUpdate
				// when the ground check hits.
				if (enSuelo || !dobleSalto) {
					GetComponent<AudioSource> ().Play ();
					GetComponent<Rigidbody2D> ().velocity = new Vector2 (GetComponent<Rigidbody2D> ().velocity.x, fuerzaSalto);
					if (!dobleSalto && !enSuelo) {
						dobleSalto = true;
					}
				}
			} else {
				corriendo = true;
				NotificationCenter.DefaultCenter ().PostNotification (this, "PersonajeEmpiezaACorrer");
			}

		}

	}
}
