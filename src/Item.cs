/*
 * A collectible fruit that scores when tapped or when touched by the player. Either path posts
 * "IncrementarPuntos" with puntosGanados and a fruit-specific "Restar…" notification picked by the
 * object's tag, plays its clip at the camera, and destroys the object after a short delay. Each
 * path sets recogido and returns early if it is already set, so a fruit scores only once across
 * both paths.
 */
using UnityEngine;

public class Item : MonoBehaviour
{
	public AudioClip itemSoundClip;
	public GameObject Efecto;
	/// <summary>
	/// Payload of IncrementarPuntos, which HUB_BarraProgreso adds to its slider.
	/// </summary>
	public int puntosGanados = 1;
	public float itemSoundVolume = 1.0f;
	/// <summary>
	/// These fixed payloads of 1 go with the per-fruit notifications; being private, they cannot be
	/// changed in the Inspector.
	/// </summary>
	private int puntosNaranja = 1;
	private int puntosManzana = 1;
	private int puntosPera = 1;
	private int puntosCambur = 1;
	private int puntosCereza = 1;
	// Set when the fruit scores, so a tap or touch before the delayed destroy scores nothing more.
	private bool recogido;

	void Start ()
	{
 
	}

	void OnMouseDown ()
	{
		if (recogido) {
			return;
		}
		recogido = true;
		// The clip plays at the camera position, so it keeps playing after this object is
		// destroyed 0.4 s later.
		AudioSource.PlayClipAtPoint (itemSoundClip,
		                             Camera.main.transform.position, 
		                             itemSoundVolume);
		// Only the tap path turns on Efecto; touching the player does not.
		Efecto.SetActive (true);
		NotificationCenter.DefaultCenter ().PostNotification (this, "IncrementarPuntos", puntosGanados);
		// Each tag is tested separately. A tag that matches none of the five still scores through
		// IncrementarPuntos but posts no fruit notification.
		if (this.gameObject.tag == "Naranja") {
			NotificationCenter.DefaultCenter ().PostNotification (this, "RestarNaranja", puntosNaranja);

		}
		if (this.gameObject.tag == "Manzana") {
			NotificationCenter.DefaultCenter ().PostNotification (this, "RestarManzana", puntosManzana);

		}
		if (this.gameObject.tag == "Pera") {
			NotificationCenter.DefaultCenter ().PostNotification (this, "RestarPera", puntosPera);

		}
		if (this.gameObject.tag == "Cereza") {
			NotificationCenter.DefaultCenter ().PostNotification (this, "RestarCereza", puntosCereza);

		}
		if (this.gameObject.tag == "Cambur") {
			NotificationCenter.DefaultCenter ().PostNotification (this, "RestarCambur", puntosCambur);

		}
		Destroy (this.gameObject, 0.4f);

	}

	void OnTriggerEnter2D (Collider2D collider)
	{
		// The recogido test stops a player touch from scoring again after a tap, or after an
		// earlier touch.
		if (collider.tag == "Player" && !recogido) {
			recogido = true;
			NotificationCenter.DefaultCenter ().PostNotification (this, "IncrementarPuntos", puntosGanados);
			AudioSource.PlayClipAtPoint (itemSoundClip,
			                             Camera.main.transform.position, 
			                             itemSoundVolume);
			if (this.gameObject.tag == "Naranja") {
				NotificationCenter.DefaultCenter ().PostNotification (this, "RestarNaranja", puntosNaranja);

			}
			if (this.gameObject.tag == "Manzana") {
				NotificationCenter.DefaultCenter ().PostNotification (this, "RestarManzana", puntosManzana);

			}
			if (this.gameObject.tag == "Pera") {
				NotificationCenter.DefaultCenter ().PostNotification (this, "RestarPera", puntosPera);

			}
			if (this.gameObject.tag == "Cereza") {
				NotificationCenter.DefaultCenter ().PostNotification (this, "RestarCereza", puntosCereza);

			}
			if (this.gameObject.tag == "Cambur") {
				NotificationCenter.DefaultCenter ().PostNotification (this, "RestarCambur", puntosCambur);

			}
		}
		// Destroy runs for any collider that enters, not only the player, so another trigger
		// object removes the fruit without scoring.
		Destroy (this.gameObject, 0.2f);
	}
}
