/*
 * Each click on the collider activates Efecto and Barrameta and plays the attached AudioSource.
 */
using UnityEngine;

public class EnemigoDestructorLLuvia : MonoBehaviour
{

    public GameObject Efecto;
	public GameObject Barrameta;

    void Start()
    {
    }

    void OnMouseDown()
    {
        Efecto.SetActive(true);
        GetComponent<AudioSource>().Play();
		Barrameta.SetActive (true);
    }
}
