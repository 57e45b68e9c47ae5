/*
 * Waits duracion frames, then loads EscenaIdioma if no language is chosen (index 0 or below).
 * Otherwise it posts "CambiodeIdioma" and loads EscenaParaCargar.
 */
using UnityEngine;

public class Intro : MonoBehaviour
{

	public int duracion = 10;
	public string EscenaParaCargar = "GameScene";
	public string EscenaIdioma = "GameScene";

	// Use this for initialization
	void Start ()
	{

	}

	// Update is called once per frame
	void Update ()
	{
		// Counts frames, not seconds: with the default of 10, the switch happens on the tenth
		// Update.
		duracion--;
		if (duracion <= 0) {
			if (EstadoJuego.estadoJuego.IdiomaSeleccionado <= 0) {
				Application.LoadLevel (EscenaIdioma);	
			}
			if (EstadoJuego.estadoJuego.IdiomaSeleccionado >= 1) {
				NotificationCenter.DefaultCenter ().PostNotification (this, "CambiodeIdioma");
				Application.LoadLevel (EscenaParaCargar);
			}
		}
	}
}
