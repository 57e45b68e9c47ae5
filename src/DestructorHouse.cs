/*
 * A Player-tagged collider entering the trigger posts PersonajeHaMuerto, deactivates PersonajeMod2
 * and destroys this object; other colliders pass untouched.
 */
using UnityEngine;
using UnityEngine.UI;

public class DestructorHouse : MonoBehaviour
{
	void Start(){
	}


	void Update ()
	{

	}

	void OnTriggerEnter2D (Collider2D other)
	{
		if (other.tag == "Player") {
			NotificationCenter.DefaultCenter ().PostNotification (this, "PersonajeHaMuerto");
			GameObject aux = GameObject.Find ("PersonajeMod2");
			aux.SetActive (false);
			Destroy (gameObject);
		}
	}

 
}
