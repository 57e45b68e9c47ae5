using UnityEngine;

/// <summary>
/// Bonus token; collecting three starts the coin round in the level HUD.
/// </summary>
public class ItenFichaBonus : MonoBehaviour
{
	public GameObject Efecto;
	public int PuntosFicha = 1;
	bool recogida;

	void Start ()
	{

	}

	// Update is called once per frame
	void Update ()
	{

	}

	void OnMouseDown ()
	{
		
		if (recogida) {
			return;
		}
		recogida = true;
		Efecto.SetActive (true);
		GetComponent<AudioSource> ().Play ();
		// The first tap adds PuntosFicha to the HUD's token count.
		NotificationCenter.DefaultCenter ().PostNotification (this, "FichaBonus", PuntosFicha);
		// The short delay lets the effect and sound play before the object goes.
		Destroy (this.gameObject, 0.2f);
	}
}
