/*
 * Spawns random prefabs from obj at this object's position on a self-rescheduling timer, until a
 * PersonajeHaMuerto notification sets fin.
 */
using UnityEngine;

public class GeneradorMundoHouse : MonoBehaviour {

    public float tiempoMin = 1.25f;
    public float tiempoMax = 2.5f;
    private bool fin;

    public GameObject[] obj;
	// Use this for initialization
	void Start () {

        Generar();

        NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeHaMuerto");
	}
	
    void PersonajeHaMuerto()
    {
        fin = true;
    }


	// Update is called once per frame
	void Update () {
	
	}

    void Generar()
    {

        if (fin == false)
        {
            Instantiate(obj[Random.Range(0, obj.Length)], transform.position, Quaternion.identity);
            // Generar invokes itself again after a random 1.25 to 2.5 seconds by default. Once fin
            // is true it does not reschedule, so spawning stops for good.
            Invoke("Generar", Random.Range ( tiempoMin, tiempoMax));
        }
    }


}
