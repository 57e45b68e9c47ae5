using UnityEngine;
using UnityEngine.UI;

public class DestructorBloque : MonoBehaviour
{
	void Start(){
	}


	void Update ()
	{

	}

	/// <summary>
	/// Only objects tagged Bloque or DestruirDecoraCion are removed; anything else passes through
	/// untouched.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other)
	{
		if (other.tag == "Bloque") {
			Destroy (other.gameObject);
		}
		//aumento para que se destruya la decoracion que hay por medio
		if (other.tag == "DestruirDecoraCion") {
			Destroy (other.gameObject);
		}
	}


}
