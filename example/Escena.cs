using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// The engine's part that scene files would play: builds the objects a scene holds, with the real
/// scripts and the inspector fields they read. Sprites, clips and prefabs are blank placeholders.
/// </summary>
public static class Escena
{
	// Half a second of silence.
	public static readonly AudioClip Clip = AudioClip.Create ("Clip", 22050, 1, 44100, false);

	/// <summary>
	/// An object holding the script, beside the audio source and collider that the scripts expect;
	/// inspector sets fields first, and every field left empty gets a placeholder.
	/// </summary>
	public static T Objeto<T> (string name, Action<T> inspector = null) where T : MonoBehaviour
	{
		GameObject go = new GameObject (name);
		go.AddComponent<AudioSource> ().clip = Clip;
		go.AddComponent<Collider2D> ();
		T script = go.AddComponent<T> ();
		inspector?.Invoke (script);
		Host.Wire (script);
		return script;
	}

	// A placeholder object that shows a sprite and plays sound, kept inactive until shown.
	public static GameObject Sprite (string name)
	{
		GameObject go = new GameObject (name);
		go.AddComponent<SpriteRenderer> ();
		go.AddComponent<AudioSource> ();
		go.SetActive (false);
		return go;
	}

	public static Sprite[] Sprites (string name, int count)
	{
		return Enumerable.Range (0, count).Select (i => new Sprite { name = name + i }).ToArray ();
	}

	public static GameObject[] Prefabs (string name, int count)
	{
		return Enumerable.Range (0, count).Select (i => {
			GameObject prefab = Host.Prefab (name + i);
			prefab.AddComponent<Animator> ();
			return prefab;
		}).ToArray ();
	}

	public static EstadoJuego EstadoJuego ()
	{
		return Objeto<EstadoJuego> ("EstadoJuego", e => {
			e.ListPersonaje = Prefabs ("Personaje", 11);
			e.ListRopa = Prefabs ("Ropa", 51);
			e.ListSombreros = Prefabs ("Sombrero", 51);
			e.NuevoNivel = Sprites ("NuevoNivel", 7);
		});
	}

	// The camera that plays the level's music.
	public static Camera Camara ()
	{
		GameObject go = new GameObject ("Main Camera") { tag = "MainCamera" };
		go.AddComponent<AudioSource> ().Play ();
		return go.AddComponent<Camera> ();
	}

	// The character standing on ground of layer 8 under its ground check.
	public static ControladorPersonaje Personaje ()
	{
		GameObject suelo = new GameObject ("Suelo") { layer = 8 };
		suelo.AddComponent<Collider2D> ();
		suelo.transform.position = new Vector3 (0, -1, 0);
		ControladorPersonaje personaje = Objeto<ControladorPersonaje> ("PersonajeMod2", c => {
			c.comprobadorSuelo = new GameObject ("ComprobadorSuelo").transform;
			c.comprobadorSuelo.position = suelo.transform.position;
			c.comprobadorSuelo.parent = c.transform;
			c.mascaraSuelo = 1 << 8;
		});
		personaje.tag = "Player";
		personaje.gameObject.AddComponent<Rigidbody2D> ();
		return personaje;
	}

	public static InfoComienzoNivel Info (Puntuacion puntuacion)
	{
		return Objeto<InfoComienzoNivel> ("InfoComienzoNivel", i => {
			i.puntuacion = puntuacion;
			i.CambiarIdioma = Sprite ("CambiarIdioma");
			i.Infonivel = Sprite ("Infonivel");
			i.Infonivel.SetActive (true);
			i.Bonus = Sprite ("Bonus");
			i.MonedaBonus = Host.Prefab ("MonedaBonus");
			i.SpriteCmision = Sprites ("SpriteCmision", 1);
		});
	}

	public static Item Fruta (string tag)
	{
		Item item = Objeto<Item> (tag);
		item.tag = tag;
		return item;
	}

	// A level as its scene holds it; SeleccionNivel must be posted first.
	public class Nivel
	{
		public readonly Camera camara = Camara ();
		public readonly Puntuacion puntuacion = Objeto<Puntuacion> ("Puntuacion");
		public readonly ControladorPersonaje personaje = Personaje ();
		public readonly InfoComienzoNivel info;
		public readonly HUB_BarraProgreso barra = Objeto<HUB_BarraProgreso> ("HUB_BarraProgreso");
		public readonly GeneradorMisiones misiones = Objeto<GeneradorMisiones> ("GeneradorMisiones", m => {
			m.RecolectarMin = 1;
			m.RecolectarMax = 2;
			m.RecolectarMaxN = 2;
			m.controlmisionMin = 7;
			m.controlmisionMax = 8;
		});
		public readonly Item[] frutas = new [] { "Naranja", "Manzana", "Pera", "Cereza", "Cambur" }.Select (Fruta).ToArray ();
		public readonly ItenFichaBonus ficha = Objeto<ItenFichaBonus> ("FichaBonus");
		public readonly EnemigoDestructor enemigo = Objeto<EnemigoDestructor> ("Enemigo");
		public readonly Destructor destructor = Objeto<Destructor> ("Destructor");

		public Nivel ()
		{
			info = Info (puntuacion);
		}
	}
}
