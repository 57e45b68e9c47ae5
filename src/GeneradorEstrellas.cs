/*
 * Shows a zero-to-three star rating for a score. Awake copies the four thresholds from
 * EstadoJuego.estadoJuego, and Start reads puntuacion.puntuacion once and switches star objects on
 * or off by comparing it with each threshold. Because Awake runs before Start, the thresholds are
 * loaded before any comparison. The score is read only in Start, so later score changes are not
 * shown.
 */
using UnityEngine;

public class GeneradorEstrellas : MonoBehaviour {

    public Puntuacion puntuacion;

    public int SinEstrellas;
    public int DesbloquearEstrella1;
    public int DesbloquearEstrella2;
    public int DesbloquearEstrella3;

    public GameObject EstrellasVacias;
    public GameObject Estrella1;
    public GameObject Estrella2;
    public GameObject Estrella3;

    public GameObject EstrellaVacia2;
    public GameObject EstrellaVacia3;

    public static GeneradorEstrellas generadorestrella;

    void Awake ()
    {
        SinEstrellas = EstadoJuego.estadoJuego.SinEstrellas;
        DesbloquearEstrella1 = EstadoJuego.estadoJuego.DesbloquearEstrella1;
        DesbloquearEstrella2 = EstadoJuego.estadoJuego.DesbloquearEstrella2;
        DesbloquearEstrella3 = EstadoJuego.estadoJuego.DesbloquearEstrella3; 
        
    }
	// Use this for initialization
	void Start () {

        int puntos = puntuacion.puntuacion;

        // Uses <=, so a score exactly equal to SinEstrellas still shows the empty set. If
        // SinEstrellas is at or above DesbloquearEstrella1, a score can turn on both the empty set
        // and stars.
        if (puntos <= SinEstrellas)
        {
            EstrellasVacias.SetActive(true);
           
        }

        // The three checks are not exclusive and run in order, so a higher threshold overrides the
        // empty-star objects set by a lower one. For example, with thresholds 100, 200 and 300 and
        // a score of 250, the first two blocks run: Estrella1 and Estrella2 end up on,
        // EstrellaVacia2 off and EstrellaVacia3 on.
        if (puntos >= DesbloquearEstrella1)
        {
            Estrella1.SetActive(true);
            EstrellaVacia2.SetActive(true);
            EstrellaVacia3.SetActive(true);
            
            
           
        }

        if (puntos >= DesbloquearEstrella2)
        {
            Estrella2.SetActive(true);
            EstrellaVacia2.SetActive(false);
            EstrellaVacia3.SetActive(true);
            
           
        }

        if (puntos >= DesbloquearEstrella3)
        {
            Estrella3.SetActive(true);
            EstrellaVacia2.SetActive(false);
            EstrellaVacia3.SetActive(false);
            

            
        
        }

        
        
		
	}
	
	
}
