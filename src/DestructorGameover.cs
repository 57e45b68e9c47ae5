using UnityEngine;
using UnityEngine.UI;

public class DestructorGameover : MonoBehaviour
{
	void Start(){
	}
		

	void Update ()
	{
		
	}

	void OnTriggerEnter2D (Collider2D other)
	{
		if (other.tag == "Player") {
			// Posts the game-over notification instead of the death one used by the other zones.
			NotificationCenter.DefaultCenter ().PostNotification (this, "PersonajeGameOver");
			GameObject aux = GameObject.Find ("PersonajeMod2");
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
