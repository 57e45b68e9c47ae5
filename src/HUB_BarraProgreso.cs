/*
 * Fills a UI slider as points are scored. Its maximum is the third-star threshold, and each
 * "IncrementarPuntos" notification adds its int payload to the value.
 */
using UnityEngine;
using UnityEngine.UI;

public class HUB_BarraProgreso : MonoBehaviour
{

	public Slider healthBarSlider;

	// Use this for initialization
	void Start ()
	{
		NotificationCenter.DefaultCenter ().AddObserver (this, "IncrementarPuntos");
		healthBarSlider.maxValue = EstadoJuego.estadoJuego.DesbloquearEstrella3;
	}

	void IncrementarPuntos (Notification notificacion)
	{
		int valor = (int)notificacion.data;
		healthBarSlider.value += valor;
	}
}
