/*
 * Keeps a shop screen in step with the shared game state held in EstadoJuego.estadoJuego. On Start
 * the component registers with NotificationCenter under the name CargaryActualizarTienda, then
 * draws the screen once; the handler of that name redraws it the same way. Each redraw runs
 * ActualizarMarcadores, which copies seven score counters into TextMesh labels, then
 * DesloquearItems, which hands off to ActualizarTienda. ActualizarTienda reads one counter per
 * shop item and, for each item, switches on either its button object or its lock object. Nothing
 * is cached between redraws, so every pass rebuilds the whole screen from the current counters.
 */
using UnityEngine;

public class Tienda : MonoBehaviour {

	/// <summary>
	/// Score labels filled by ActualizarMarcadores. MarcadorCantEstrellas shows CantEstrellas,
	/// marcador shows puntuacionMaxima, and the five fruit labels show their matching ...Max
	/// counters. Each is plain ToString output, so an integer 1250 appears as 1250 with no padding
	/// or prefix.
	/// </summary>
	public TextMesh MarcadorCantEstrellas; 
	public TextMesh marcador;
	public TextMesh marcadorNaranja;
	public TextMesh marcadorManzana;
	public TextMesh marcadorPera ;
	public TextMesh marcadorCereza;
	public TextMesh marcadorCambur;
	// Gatos
	public GameObject BotonGatoAzul;
	public GameObject BloqueoGatoAzul;
	public GameObject BotonGatoBlanco;
	public GameObject BloqueoGatoBlanco;	
	public GameObject BotonGatoNegro;
	public GameObject BloqueoGatoNegro;
	public GameObject BotonGatoPurpura;
	public GameObject BloqueoGatoPurpura;
	public GameObject BotonGatoAmarillo;
	public GameObject BloqueoGatoAmarillo;
	// Perros
	public GameObject BotonPerro1;
	public GameObject BloqueoPerro1;	
	public GameObject BotonPerro2;
	public GameObject BloqueoPerro2;	
	public GameObject BotonPerro3;
	public GameObject BloqueoPerro3;
	public GameObject BotonPerro4;
	public GameObject BloqueoPerro4;
	public GameObject BotonPerro5;
	public GameObject BloqueoPerro5;
	//Ropa
	public GameObject BotonRopaCod101;
	public GameObject BloqueoRopaCod101;		
	public GameObject BotonRopaCod102;
	public GameObject BloqueoRopaCod102;		
	public GameObject BotonRopaCod103;
	public GameObject BloqueoRopaCod103;
	public GameObject BotonRopaCod104;
	public GameObject BloqueoRopaCod104;
	public GameObject BotonRopaCod105;
	public GameObject BloqueoRopaCod105;
	public GameObject BotonRopaCod106;
	public GameObject BloqueoRopaCod106;	
	public GameObject BotonRopaCod107;
	public GameObject BloqueoRopaCod107;		
	public GameObject BotonRopaCod108;
	public GameObject BloqueoRopaCod108;		
	public GameObject BotonRopaCod109;
	public GameObject BloqueoRopaCod109;
	public GameObject BotonRopaCod110;
	public GameObject BloqueoRopaCod110;
	public GameObject BotonRopaCod111;
	public GameObject BloqueoRopaCod111;
	public GameObject BotonRopaCod112;
	public GameObject BloqueoRopaCod112;	
	public GameObject BotonRopaCod113;
	public GameObject BloqueoRopaCod113;		
	public GameObject BotonRopaCod114;
	public GameObject BloqueoRopaCod114;		
	public GameObject BotonRopaCod115;
	public GameObject BloqueoRopaCod115;
	public GameObject BotonRopaCod116;
	public GameObject BloqueoRopaCod116;
	public GameObject BotonRopaCod117;
	public GameObject BloqueoRopaCod117;
	public GameObject BotonRopaCod118;
	public GameObject BloqueoRopaCod118;	
	public GameObject BotonRopaCod119;
	public GameObject BloqueoRopaCod119;		
	public GameObject BotonRopaCod120;
	public GameObject BloqueoRopaCod120;		
	public GameObject BotonRopaCod121;
	public GameObject BloqueoRopaCod121;
	public GameObject BotonRopaCod122;
	public GameObject BloqueoRopaCod122;
	public GameObject BotonRopaCod123;
	public GameObject BloqueoRopaCod123;
	public GameObject BotonRopaCod124;
	public GameObject BloqueoRopaCod124;	
	public GameObject BotonRopaCod125;
	public GameObject BloqueoRopaCod125;		
	public GameObject BotonRopaCod126;
	public GameObject BloqueoRopaCod126;		
	public GameObject BotonRopaCod127;
	public GameObject BloqueoRopaCod127;
	public GameObject BotonRopaCod128;
	public GameObject BloqueoRopaCod128;

	public GameObject BotonRopaCod129;
	public GameObject BloqueoRopaCod129;
	public GameObject BotonRopaCod130;
	public GameObject BloqueoRopaCod130;
	public GameObject BotonRopaCod131;
	public GameObject BloqueoRopaCod131;	
	public GameObject BotonRopaCod132;
	public GameObject BloqueoRopaCod132;		
	public GameObject BotonRopaCod133;
	public GameObject BloqueoRopaCod133;		
	public GameObject BotonRopaCod134;
	public GameObject BloqueoRopaCod134;
	public GameObject BotonRopaCod135;
	public GameObject BloqueoRopaCod135;
	public GameObject BotonRopaCod136;
	public GameObject BloqueoRopaCod136;
	public GameObject BotonRopaCod137;
	public GameObject BloqueoRopaCod137;	
	//sombreros
	public GameObject BotonSombreroCod501;
	public GameObject BloqueoSombreroCod501;		
	public GameObject BotonSombreroCod502;
	public GameObject BloqueoSombreroCod502;		
	public GameObject BotonSombreroCod503;
	public GameObject BloqueoSombreroCod503;
	public GameObject BotonSombreroCod504;
	public GameObject BloqueoSombreroCod504;
	public GameObject BotonSombreroCod505;
	public GameObject BloqueoSombreroCod505;
	public GameObject BotonSombreroCod506;
	public GameObject BloqueoSombreroCod506;	
	public GameObject BotonSombreroCod507;
	public GameObject BloqueoSombreroCod507;		
	public GameObject BotonSombreroCod508;
	public GameObject BloqueoSombreroCod508;		
	public GameObject BotonSombreroCod509;
	public GameObject BloqueoSombreroCod509;
	public GameObject BotonSombreroCod510;
	public GameObject BloqueoSombreroCod510;
	public GameObject BotonSombreroCod511;
	public GameObject BloqueoSombreroCod511;
	public GameObject BotonSombreroCod512;
	public GameObject BloqueoSombreroCod512;	
	public GameObject BotonSombreroCod513;
	public GameObject BloqueoSombreroCod513;		
	public GameObject BotonSombreroCod514;
	public GameObject BloqueoSombreroCod514;		
	public GameObject BotonSombreroCod515;
	public GameObject BloqueoSombreroCod515;
	
	/// <summary>
	/// Unity calls Start once, when the component is first enabled. It subscribes for later redraws
	/// and also draws the screen immediately, so labels and locks are correct before any
	/// notification arrives.
	/// </summary>
	void Start () {
		// The second argument is the string name of the method below. Nothing else in this class
		// links the two, so the string must match CargaryActualizarTienda exactly.
		NotificationCenter.DefaultCenter ().AddObserver (this, "CargaryActualizarTienda");
		// Reads EstadoJuego.estadoJuego, so that shared instance must already exist when Start
		// runs. If it is null, the call throws and no label or item is drawn.
		ActualizarMarcadores ();

	}
	
	/// <summary>
	/// Handler for the registered notification. It adds nothing of its own, so a redraw triggered
	/// from elsewhere behaves exactly like the one in Start.
	/// </summary>
	void CargaryActualizarTienda (){
		ActualizarMarcadores ();
	}

	/// <summary>
	/// Labels are written before items. An exception on any label, such as an unassigned TextMesh,
	/// stops the method before DesloquearItems, and every item keeps its previous state.
	/// </summary>
	void ActualizarMarcadores () {
		// Every value comes from the single shared EstadoJuego.estadoJuego and is read fresh on
		// each call. This component keeps no copies, so a change made to a counter elsewhere shows
		// here only after the next redraw.
		MarcadorCantEstrellas.text = EstadoJuego.estadoJuego.CantEstrellas.ToString ();
		marcador.text = EstadoJuego.estadoJuego.puntuacionMaxima.ToString();
		marcadorNaranja.text = EstadoJuego.estadoJuego.puntosNaranjaMax.ToString();
		marcadorManzana.text = EstadoJuego.estadoJuego.puntosManzanaMax.ToString();
		marcadorPera.text = EstadoJuego.estadoJuego.puntosPeraMax.ToString();
		marcadorCereza.text = EstadoJuego.estadoJuego.puntosCerezaMax.ToString();
		marcadorCambur.text = EstadoJuego.estadoJuego.puntosCamburMax.ToString();
			// Item state is refreshed on every label update; no path in this class updates only
			// the labels.
			DesloquearItems ();
	}

	/// <summary>
	/// Only forwards to ActualizarTienda. Callers in this class go through it rather than calling
	/// ActualizarTienda directly.
	/// </summary>
	void DesloquearItems () {
		ActualizarTienda ();
	}
	/// <summary>
	/// Walks the items in a fixed order: five cats, five dogs, clothing 101 to 137, then hats 501
	/// to 515. Each item gets two independent tests on its counter. Zero or below hides the button
	/// and shows the lock; one or above does the reverse. The tests are not joined by else, but for
	/// an integer counter exactly one of them matches, so each pass leaves one object of the pair
	/// active. An unassigned reference throws when it is reached, and the items after it keep
	/// whatever state they had.
	/// </summary>
	void ActualizarTienda() {
		// Writes to the Unity console once per pass, which is once at Start and once per received
		// notification.
		Debug.Log ("He actualizado");
		//Gatos
		if (EstadoJuego.estadoJuego.GatoAzul <= 0) 	 {	
			BotonGatoAzul.SetActive (false);
			BloqueoGatoAzul.SetActive (true);
		}
		
		// The threshold is 1, so a counter of 3 unlocks the item just as 1 does. Calling SetActive
		// with the state an object already has changes nothing, so repeated passes with unchanged
		// counters leave the screen as it was.
		if (EstadoJuego.estadoJuego.GatoAzul >= 1) {	
			BotonGatoAzul.SetActive (true);
			BloqueoGatoAzul.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.GatoBlanco <= 0) {	
			BotonGatoBlanco.SetActive (false);
			BloqueoGatoBlanco.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.GatoBlanco >= 1) {	
			BotonGatoBlanco.SetActive (true);
			BloqueoGatoBlanco.SetActive (false);
		}
		if (EstadoJuego.estadoJuego.GatoNegro <= 0) {	
			BotonGatoNegro.SetActive (false);
			BloqueoGatoNegro.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.GatoNegro >= 1) {	
			BotonGatoNegro.SetActive (true);
			BloqueoGatoNegro.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.GatoPurpura <= 0) {	
			BotonGatoPurpura.SetActive (false);
			BloqueoGatoPurpura.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.GatoPurpura >= 1) {	
			BotonGatoPurpura.SetActive (true);
			BloqueoGatoPurpura.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.GatoAmarillo <= 0) {	
			BotonGatoAmarillo.SetActive (false);
			BloqueoGatoAmarillo.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.GatoAmarillo >= 1) {	
			BotonGatoAmarillo.SetActive (true);
			BloqueoGatoAmarillo.SetActive (false);
		}
		//Perros
		if (EstadoJuego.estadoJuego.Perro1 <= 0) 	 {	
			BotonPerro1.SetActive (false);
			BloqueoPerro1.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.Perro1 >= 1) {	
			BotonPerro1.SetActive (true);
			BloqueoPerro1.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.Perro2 <= 0) {	
			BotonPerro2.SetActive (false);
			BloqueoPerro2.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.Perro2 >= 1) {	
			BotonPerro2.SetActive (true);
			BloqueoPerro2.SetActive (false);
		}
		if (EstadoJuego.estadoJuego.Perro3 <= 0) {	
			BotonPerro3.SetActive (false);
			BloqueoPerro3.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.Perro3 >= 1) {	
			BotonPerro3.SetActive (true);
			BloqueoPerro3.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.Perro4 <= 0) {	
			BotonPerro4.SetActive (false);
			BloqueoPerro4.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.Perro4 >= 1) {	
			BotonPerro4.SetActive (true);
			BloqueoPerro4.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.Perro5 <= 0) {	
			BotonPerro5.SetActive (false);
			BloqueoPerro5.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.Perro5 >= 1) {	
			BotonPerro5.SetActive (true);
			BloqueoPerro5.SetActive (false);
		}


		//ROPAS
		if (EstadoJuego.estadoJuego.RopaCod101 <= 0) 	 {	
			BotonRopaCod101.SetActive (false);
			BloqueoRopaCod101.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod101 >= 1) {	
			BotonRopaCod101.SetActive (true);
			BloqueoRopaCod101.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod102 <= 0) {	
			BotonRopaCod102.SetActive (false);
			BloqueoRopaCod102.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod102 >= 1) {	
			BotonRopaCod102.SetActive (true);
			BloqueoRopaCod102.SetActive (false);
		}
		if (EstadoJuego.estadoJuego.RopaCod103 <= 0) {	
			BotonRopaCod103.SetActive (false);
			BloqueoRopaCod103.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod103 >= 1) {	
			BotonRopaCod103.SetActive (true);
			BloqueoRopaCod103.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod104 <= 0) {	
			BotonRopaCod104.SetActive (false);
			BloqueoRopaCod104.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod104 >= 1) {	
			BotonRopaCod104.SetActive (true);
			BloqueoRopaCod104.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod105 <= 0) {	
			BotonRopaCod105.SetActive (false);
			BloqueoRopaCod105.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod105 >= 1) {	
			BotonRopaCod105.SetActive (true);
			BloqueoRopaCod105.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod106 <= 0) 	 {	
			BotonRopaCod106.SetActive (false);
			BloqueoRopaCod106.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod106 >= 1) {	
			BotonRopaCod106.SetActive (true);
			BloqueoRopaCod106.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod107 <= 0) {	
			BotonRopaCod107.SetActive (false);
			BloqueoRopaCod107.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod107 >= 1) {	
			BotonRopaCod107.SetActive (true);
			BloqueoRopaCod107.SetActive (false);
		}
		if (EstadoJuego.estadoJuego.RopaCod108 <= 0) {	
			BotonRopaCod108.SetActive (false);
			BloqueoRopaCod108.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod108 >= 1) {	
			BotonRopaCod108.SetActive (true);
			BloqueoRopaCod108.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod109 <= 0) {	
			BotonRopaCod109.SetActive (false);
			BloqueoRopaCod109.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod109 >= 1) {	
			BotonRopaCod109.SetActive (true);
			BloqueoRopaCod109.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod110 <= 0) {	
			BotonRopaCod110.SetActive (false);
			BloqueoRopaCod110.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod110 >= 1) {	
			BotonRopaCod110.SetActive (true);
			BloqueoRopaCod110.SetActive (false);
		}
		//ROPAS-----II
		if (EstadoJuego.estadoJuego.RopaCod111 <= 0) 	 {	
			BotonRopaCod111.SetActive (false);
			BloqueoRopaCod111.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod111 >= 1) {	
			BotonRopaCod111.SetActive (true);
			BloqueoRopaCod111.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod112 <= 0) {	
			BotonRopaCod112.SetActive (false);
			BloqueoRopaCod112.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod112 >= 1) {	
			BotonRopaCod112.SetActive (true);
			BloqueoRopaCod112.SetActive (false);
		}
		if (EstadoJuego.estadoJuego.RopaCod113 <= 0) {	
			BotonRopaCod113.SetActive (false);
			BloqueoRopaCod113.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod113 >= 1) {	
			BotonRopaCod113.SetActive (true);
			BloqueoRopaCod113.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod114 <= 0) {	
			BotonRopaCod114.SetActive (false);
			BloqueoRopaCod114.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod114 >= 1) {	
			BotonRopaCod114.SetActive (true);
			BloqueoRopaCod114.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod115 <= 0) {	
			BotonRopaCod115.SetActive (false);
			BloqueoRopaCod115.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod115 >= 1) {	
			BotonRopaCod115.SetActive (true);
			BloqueoRopaCod115.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod116 <= 0) 	 {	
			BotonRopaCod116.SetActive (false);
			BloqueoRopaCod116.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod116 >= 1) {	
			BotonRopaCod116.SetActive (true);
			BloqueoRopaCod116.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod117 <= 0) {	
			BotonRopaCod117.SetActive (false);
			BloqueoRopaCod117.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod117 >= 1) {	
			BotonRopaCod117.SetActive (true);
			BloqueoRopaCod117.SetActive (false);
		}
		if (EstadoJuego.estadoJuego.RopaCod118 <= 0) {	
			BotonRopaCod118.SetActive (false);
			BloqueoRopaCod118.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod118 >= 1) {	
			BotonRopaCod118.SetActive (true);
			BloqueoRopaCod118.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod119 <= 0) {	
			BotonRopaCod119.SetActive (false);
			BloqueoRopaCod119.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod119 >= 1) {	
			BotonRopaCod119.SetActive (true);
			BloqueoRopaCod119.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod120 <= 0) {	
			BotonRopaCod120.SetActive (false);
			BloqueoRopaCod120.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod120 >= 1) {	
			BotonRopaCod120.SetActive (true);
			BloqueoRopaCod120.SetActive (false);
		}

		//ROPAS----III
		
		if (EstadoJuego.estadoJuego.RopaCod121 <= 0) 	 {	
			BotonRopaCod121.SetActive (false);
			BloqueoRopaCod121.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod121 >= 1) {	
			BotonRopaCod121.SetActive (true);
			BloqueoRopaCod121.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod122 <= 0) {	
			BotonRopaCod122.SetActive (false);
			BloqueoRopaCod122.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod122 >= 1) {	
			BotonRopaCod122.SetActive (true);
			BloqueoRopaCod122.SetActive (false);
		}
		if (EstadoJuego.estadoJuego.RopaCod123 <= 0) {	
			BotonRopaCod123.SetActive (false);
			BloqueoRopaCod123.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod123 >= 1) {	
			BotonRopaCod123.SetActive (true);
			BloqueoRopaCod123.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod124 <= 0) {	
			BotonRopaCod124.SetActive (false);
			BloqueoRopaCod124.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod124 >= 1) {	
			BotonRopaCod124.SetActive (true);
			BloqueoRopaCod124.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod125 <= 0) {	
			BotonRopaCod125.SetActive (false);
			BloqueoRopaCod125.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod125 >= 1) {	
			BotonRopaCod125.SetActive (true);
			BloqueoRopaCod125.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod126 <= 0) 	 {	
			BotonRopaCod126.SetActive (false);
			BloqueoRopaCod126.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod126 >= 1) {	
			BotonRopaCod126.SetActive (true);
			BloqueoRopaCod126.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod127 <= 0) {	
			BotonRopaCod127.SetActive (false);
			BloqueoRopaCod127.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod127 >= 1) {	
			BotonRopaCod127.SetActive (true);
			BloqueoRopaCod127.SetActive (false);
		}
		if (EstadoJuego.estadoJuego.RopaCod128 <= 0) {	
			BotonRopaCod128.SetActive (false);
			BloqueoRopaCod128.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod128 >= 1) {	
			BotonRopaCod128.SetActive (true);
			BloqueoRopaCod128.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod129 <= 0) {	
			BotonRopaCod129.SetActive (false);
			BloqueoRopaCod129.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod129 >= 1) {	
			BotonRopaCod129.SetActive (true);
			BloqueoRopaCod129.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod130 <= 0) {	
			BotonRopaCod130.SetActive (false);
			BloqueoRopaCod130.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod130 >= 1) {	
			BotonRopaCod130.SetActive (true);
			BloqueoRopaCod130.SetActive (false);
		}
		
		//ROPAS---IV
		
		if (EstadoJuego.estadoJuego.RopaCod131 <= 0) 	 {	
			BotonRopaCod131.SetActive (false);
			BloqueoRopaCod131.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod131 >= 1) {	
			BotonRopaCod131.SetActive (true);
			BloqueoRopaCod131.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod132 <= 0) {	
			BotonRopaCod132.SetActive (false);
			BloqueoRopaCod132.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod132 >= 1) {	
			BotonRopaCod132.SetActive (true);
			BloqueoRopaCod132.SetActive (false);
		}
		if (EstadoJuego.estadoJuego.RopaCod133 <= 0) {	
			BotonRopaCod133.SetActive (false);
			BloqueoRopaCod133.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod133 >= 1) {	
			BotonRopaCod133.SetActive (true);
			BloqueoRopaCod133.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod134 <= 0) {	
			BotonRopaCod134.SetActive (false);
			BloqueoRopaCod134.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod134 >= 1) {	
			BotonRopaCod134.SetActive (true);
			BloqueoRopaCod134.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod135 <= 0) {	
			BotonRopaCod135.SetActive (false);
			BloqueoRopaCod135.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod135 >= 1) {	
			BotonRopaCod135.SetActive (true);
			BloqueoRopaCod135.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod136 <= 0) 	 {	
			BotonRopaCod136.SetActive (false);
			BloqueoRopaCod136.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod136 >= 1) {	
			BotonRopaCod136.SetActive (true);
			BloqueoRopaCod136.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod137 <= 0) {	
			BotonRopaCod137.SetActive (false);
			BloqueoRopaCod137.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.RopaCod137 >= 1) {	
			BotonRopaCod137.SetActive (true);
			BloqueoRopaCod137.SetActive (false);
		}
		//******************************************* Sombreros
		if (EstadoJuego.estadoJuego.SombreroCod501 <= 0) 	 {	
			BotonSombreroCod501.SetActive (false);
			BloqueoSombreroCod501.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod501 >= 1) {	
			BotonSombreroCod501.SetActive (true);
			BloqueoSombreroCod501.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod502 <= 0) {	
			BotonSombreroCod502.SetActive (false);
			BloqueoSombreroCod502.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod502 >= 1) {	
			BotonSombreroCod502.SetActive (true);
			BloqueoSombreroCod502.SetActive (false);
		}
		if (EstadoJuego.estadoJuego.SombreroCod503 <= 0) {	
			BotonSombreroCod503.SetActive (false);
			BloqueoSombreroCod503.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod503 >= 1) {	
			BotonSombreroCod503.SetActive (true);
			BloqueoSombreroCod503.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod504 <= 0) {	
			BotonSombreroCod504.SetActive (false);
			BloqueoSombreroCod504.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod504 >= 1) {	
			BotonSombreroCod504.SetActive (true);
			BloqueoSombreroCod504.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod505 <= 0) {	
			BotonSombreroCod505.SetActive (false);
			BloqueoSombreroCod505.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod505 >= 1) {	
			BotonSombreroCod505.SetActive (true);
			BloqueoSombreroCod505.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod506 <= 0) 	 {	
			BotonSombreroCod506.SetActive (false);
			BloqueoSombreroCod506.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod506 >= 1) {	
			BotonSombreroCod506.SetActive (true);
			BloqueoSombreroCod506.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod507 <= 0) {	
			BotonSombreroCod507.SetActive (false);
			BloqueoSombreroCod507.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod507 >= 1) {	
			BotonSombreroCod507.SetActive (true);
			BloqueoSombreroCod507.SetActive (false);
		}
		if (EstadoJuego.estadoJuego.SombreroCod508 <= 0) {	
			BotonSombreroCod508.SetActive (false);
			BloqueoSombreroCod508.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod508 >= 1) {	
			BotonSombreroCod508.SetActive (true);
			BloqueoSombreroCod508.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod509 <= 0) {	
			BotonSombreroCod509.SetActive (false);
			BloqueoSombreroCod509.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod509 >= 1) {	
			BotonSombreroCod509.SetActive (true);
			BloqueoSombreroCod509.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod510 <= 0) {	
			BotonSombreroCod510.SetActive (false);
			BloqueoSombreroCod510.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod510 >= 1) {	
			BotonSombreroCod510.SetActive (true);
			BloqueoSombreroCod510.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod511 <= 0) {	
			BotonSombreroCod511.SetActive (false);
			BloqueoSombreroCod511.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod511 >= 1) {	
			BotonSombreroCod511.SetActive (true);
			BloqueoSombreroCod511.SetActive (false);
		}
		
		// Each hat pair is set on its own. A throw on a later reference does not undo the pairs
		// already set before it in this pass.
		if (EstadoJuego.estadoJuego.SombreroCod512 <= 0) 	 {	
			BotonSombreroCod512.SetActive (false);
			BloqueoSombreroCod512.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod512 >= 1) {	
			BotonSombreroCod512.SetActive (true);
			BloqueoSombreroCod512.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod513 <= 0) {	
			BotonSombreroCod513.SetActive (false);
			BloqueoSombreroCod513.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod513 >= 1) {	
			BotonSombreroCod513.SetActive (true);
			BloqueoSombreroCod513.SetActive (false);
		}
		if (EstadoJuego.estadoJuego.SombreroCod514 <= 0) {	
			BotonSombreroCod514.SetActive (false);
			BloqueoSombreroCod514.SetActive (true);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod514 >= 1) {	
			BotonSombreroCod514.SetActive (true);
			BloqueoSombreroCod514.SetActive (false);
		}
		
		if (EstadoJuego.estadoJuego.SombreroCod515 <= 0) {	
			BotonSombreroCod515.SetActive (false);
			BloqueoSombreroCod515.SetActive (true);
		}
		
		// Final pair of the pass. After it the method returns with no further work and keeps no
		// record of which items changed.
		if (EstadoJuego.estadoJuego.SombreroCod515 >= 1) {	
			BotonSombreroCod515.SetActive (true);
			BloqueoSombreroCod515.SetActive (false);
		}
		
		
		
	}
	// Update is called once per frame
	void Update () {}


}
