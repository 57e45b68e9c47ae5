/*
 * Builds the selected character preview from three child objects, body, clothes and hat, each
 * instantiated from EstadoJuego's prefab lists using the stored selection indices. Awake copies
 * the indices and builds the preview once. A "CambiarPersonaje" notification copies the indices
 * again and rebuilds, destroying the earlier instance of each piece first so one of each remains.
 */
using UnityEngine;

public class MostrarPersonaje : MonoBehaviour
{


	public int PersonajeSeleccionado = 0;
	public int RopaSeleccionada = 0;
	public int SombreroSeleccionado = 0;
	public GameObject go;
	public GameObject go2;
	public GameObject go3;

	public void Awake ()
	{
		PersonajeSeleccionado = EstadoJuego.estadoJuego.PersonajeSeleccionado;
		RopaSeleccionada = EstadoJuego.estadoJuego.RopaSeleccionado;
		SombreroSeleccionado = EstadoJuego.estadoJuego.SombreroSeleccionado;
		ActualizarpersonajeItems ();
	}



	public static MostrarPersonaje ActualizarPersonaje;

	void Start ()
	{
		NotificationCenter.DefaultCenter ().AddObserver (this, "CambiarPersonaje");
	}

	/// <summary>
	/// Each index must lie within its list (ListPersonaje, ListRopa, ListSombreros), or the lookup
	/// throws.
	/// </summary>
	public void ActualizarpersonajeItems ()
	{
		// Unity's bool test treats a destroyed object as false, so a child destroyed elsewhere is
		// simply recreated.
		if (!go) {
			
			go = Instantiate (EstadoJuego.estadoJuego.ListPersonaje [PersonajeSeleccionado], transform.position, Quaternion.identity) as GameObject;
			go.transform.parent = this.transform;
		} else {
			// Destroy takes effect at the end of the frame, so the old and new pieces exist
			// together until then.
			Destroy (go);
			go = Instantiate (EstadoJuego.estadoJuego.ListPersonaje [PersonajeSeleccionado], transform.position, Quaternion.identity) as GameObject;
			go.transform.parent = this.transform;
		}
		if (!go2) {

			// The clothes use a fixed world z of 1.435 and the hat a fixed y of 0.48 and z of
			// -19.984, so only the other axes follow this object.
			go2 = Instantiate (EstadoJuego.estadoJuego.ListRopa [RopaSeleccionada], new Vector3 (transform.position.x, transform.position.y, 1.435f), Quaternion.identity) as GameObject;
			go2.transform.parent = this.transform;
		} else {
			Destroy (go2);
			go2 = Instantiate (EstadoJuego.estadoJuego.ListRopa [RopaSeleccionada], new Vector3 (transform.position.x, transform.position.y, 1.435f), Quaternion.identity) as GameObject;
			go2.transform.parent = this.transform;
		}
		
		if (!go3) {
			
			go3 = Instantiate (EstadoJuego.estadoJuego.ListSombreros [SombreroSeleccionado], new Vector3 (transform.position.x, 0.48f, -19.984f), Quaternion.identity) as GameObject;
			go3.transform.parent = this.transform;
		} else {
			Destroy (go3);
			go3 = Instantiate (EstadoJuego.estadoJuego.ListSombreros [SombreroSeleccionado], new Vector3 (transform.position.x, 0.48f, -19.984f), Quaternion.identity) as GameObject;
			go3.transform.parent = this.transform;
		}
	}

	/// <summary>
	/// Called by name when "CambiarPersonaje" is posted; it reads the latest selections from
	/// EstadoJuego before rebuilding.
	/// </summary>
	public void CambiarPersonaje ()
	{
		PersonajeSeleccionado = EstadoJuego.estadoJuego.PersonajeSeleccionado;
		RopaSeleccionada = EstadoJuego.estadoJuego.RopaSeleccionado;
		SombreroSeleccionado = EstadoJuego.estadoJuego.SombreroSeleccionado;
		ActualizarpersonajeItems ();
	}

	// Update is called once per frame
	void Update ()
	{
	}
}
