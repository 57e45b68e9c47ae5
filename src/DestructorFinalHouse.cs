using UnityEngine;
using UnityEngine.UI;

public class DestructorFinalHouse : MonoBehaviour
{
	void Start(){
	}


	void Update ()
	{

	}

	void OnTriggerEnter2D (Collider2D other)
	{
		// Here the fatal tag is MorirE, not Player; every other collider is destroyed.
		if (other.tag == "MorirE") {
			NotificationCenter.DefaultCenter ().PostNotification (this, "PersonajeHaMuerto");
			GameObject aux = GameObject.Find ("PersonajeMod2");
			aux.SetActive (false);
			Destroy (gameObject);
		}else{
			Destroy (other.gameObject);
		}
		//aumento para que se destruya la decoracion que hay por medio
		if (other.tag == "DestruirDecoraCion") {
			Destroy (other.gameObject);
		}
	}


}
