/*
 * Sets a level's collection goal and star thresholds from RamdomNivel, then shows a
 * language-specific goal banner with that goal and hides it after the third mouse press. Awake
 * writes into the shared EstadoJuego.estadoJuego instance, so that instance must exist before this
 * Awake runs.
 */
using UnityEngine;

public class SistemaNivelesLLuvia : MonoBehaviour {

	public int RamdomNivel;
	private int contador;
	public int Objetivo;
	public int RecolectarMin;
	public int RecolectarMax = 30;

	public GameObject InfoObjetivo;

	public Sprite[] SpriteInfo;

	public TextMesh CantObjetivo;

	void Awake  () {

		// The integer Range excludes RecolectarMax, and this random goal survives only when
		// RamdomNivel is above 30, since each lower value is overwritten by a band below.
		Objetivo = Random.Range (RecolectarMin,RecolectarMax);

		if(RamdomNivel <= 1){
			// Each band's goal equals its third-star threshold, and the no-star value sits one
			// below the first star, e.g. 29 versus 30.
			EstadoJuego.estadoJuego.SinEstrellas = 29;
			EstadoJuego.estadoJuego.DesbloquearEstrella1 = 30;
			EstadoJuego.estadoJuego.DesbloquearEstrella2 = 60;
			EstadoJuego.estadoJuego.DesbloquearEstrella3 = 100;
			Objetivo = 100;
		}

		if(RamdomNivel ==2){
			EstadoJuego.estadoJuego.SinEstrellas = 39;
			EstadoJuego.estadoJuego.DesbloquearEstrella1 = 40;
			EstadoJuego.estadoJuego.DesbloquearEstrella2 = 80;
			EstadoJuego.estadoJuego.DesbloquearEstrella3 = 120;
			Objetivo = 120;
		}

		if(RamdomNivel >= 3 && RamdomNivel <=7){
			EstadoJuego.estadoJuego.SinEstrellas = 49;
			EstadoJuego.estadoJuego.DesbloquearEstrella1 = 50;
			EstadoJuego.estadoJuego.DesbloquearEstrella2 = 100;
			EstadoJuego.estadoJuego.DesbloquearEstrella3 = 150;
			Objetivo = 150;
		}
		if(RamdomNivel >= 8 && RamdomNivel <=15){
			EstadoJuego.estadoJuego.SinEstrellas = 59;
			EstadoJuego.estadoJuego.DesbloquearEstrella1 = 60;
			EstadoJuego.estadoJuego.DesbloquearEstrella2 = 120;
			EstadoJuego.estadoJuego.DesbloquearEstrella3 = 180;
			Objetivo = 180;
		}
		if(RamdomNivel >= 16 && RamdomNivel <=30){
			EstadoJuego.estadoJuego.SinEstrellas = 79;
			EstadoJuego.estadoJuego.DesbloquearEstrella1 = 80;
			EstadoJuego.estadoJuego.DesbloquearEstrella2 = 150;
			EstadoJuego.estadoJuego.DesbloquearEstrella3 = 200;
			Objetivo = 200;
		}
	}

	void Start () {

		// SpriteInfo is indexed by the selected language, so it needs a sprite at every language
		// index.
		InfoObjetivo.GetComponent<SpriteRenderer> ().sprite = 
			SpriteInfo[EstadoJuego.estadoJuego.IdiomaSeleccionado];

		CantObjetivo.text = Objetivo.ToString ();
	}

	void Update () {

		if(Input.GetMouseButtonDown(0)){
			// contador is never reset, so SetActive(false) repeats on every press after the third.
			contador++;
			if(contador >= 3){
				InfoObjetivo.SetActive (false);
			}
		}
	}
}
