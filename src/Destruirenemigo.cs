/*
 * Destroys each collider tagged MorirE entering the trigger, then posts IncrementarPuntos with
 * puntosGanados as the notification's data.
 */
using UnityEngine;

public class Destruirenemigo : MonoBehaviour
{
	public int puntosGanados = 1;
	void Start(){
	}


	void Update ()
	{

	}

	void OnTriggerEnter2D (Collider2D other)
	{
		if (other.tag == "MorirE") {
			Destroy (other.gameObject);
		
			NotificationCenter.DefaultCenter ().PostNotification (this, "IncrementarPuntos", puntosGanados);
		}
	}
}
