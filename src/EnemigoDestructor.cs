using UnityEngine;

public class EnemigoDestructor : MonoBehaviour
{

    public GameObject Efecto;
    public int puntosGanados = 2;

    void Start()
    {
    }

    void OnMouseDown()
    {
        Efecto.SetActive(true);
        GetComponent<AudioSource>().Play();

        // Points are posted on tap, before the 0.2 second delay lets the effect and sound start.
        NotificationCenter.DefaultCenter().PostNotification(this, "IncrementarPuntos", puntosGanados  );

        Destroy(gameObject,0.2f);
    }
}
