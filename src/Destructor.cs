using UnityEngine;
using UnityEngine.UI;

public class Destructor : MonoBehaviour
{
	void Start(){
	}
		

	void Update ()
	{
		
	}

	/// <summary>
	/// Any collider other than the player is destroyed, so this zone removes everything that
	/// scrolls into it.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other)
	{
		if (other.tag == "Player") {
			NotificationCenter.DefaultCenter ().PostNotification (this, "PersonajeHaMuerto");
			GameObject aux = GameObject.Find ("PersonajeMod2");
			// Hidden before this zone is destroyed, so the character stops at once even if
			// listeners react later.
			aux.SetActive (false);
			Destroy (gameObject);
		} else {
			Destroy (other.gameObject);
		}
		//aumento para que se destruya la decoracion que hay por medio
		if (other.tag == "DestruirDecoraCion") {
			Destroy (other.gameObject);
		}
	}

 
}
