using UnityEngine;

public class EnemigoDestructor : MonoBehaviour
{

    public GameObject Efecto;
    public int puntosGanados = 2;
    bool tocado;

    void Start()
    {
    }

    void OnMouseDown()
    {
        // A tap before the delayed destroy below has run scores nothing more.
        if (tocado)
        {
            return;
        }
        tocado = true;
        Efecto.SetActive(true);
        GetComponent<AudioSource>().Play();

        // Points are posted on tap, before the 0.2 second delay lets the effect and sound start.
        NotificationCenter.DefaultCenter().PostNotification(this, "IncrementarPuntos", puntosGanados  );

        Destroy(gameObject,0.2f);
    }
}
