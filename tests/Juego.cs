using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// EstadoJuego.estadoJuego, NotificationCenter and the engine stand-in's scene are shared.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene, its own save folder, a signed-out platform and a started
/// EstadoJuego, as the boot scene leaves them; what Debug.Log writes goes to log.
/// </summary>
public abstract class Juego
{
	protected readonly EstadoJuego estado;
	protected readonly StringWriter log = new StringWriter ();

	protected Juego ()
	{
		Host.Reset ();
		Social.Active = null;
		Environment.SetEnvironmentVariable ("PERSISTENT_DATA_PATH", Path.Combine (Path.GetTempPath (), "juego-tests", Guid.NewGuid ().ToString ()));
		Console.SetOut (log);
		estado = Escena.EstadoJuego ();
		Host.Frame ();
	}

	protected static void Publicar (string nombre, object data = null)
	{
		NotificationCenter.DefaultCenter ().PostNotification (null, nombre, data);
	}

	// A tap on the screen.
	protected static void Clic (int veces = 1)
	{
		for (int i = 0; i < veces; i++) {
			Host.Click ();
			Host.Frame ();
		}
	}

	// A tap on the object.
	protected static void Tocar (Component objeto, int veces = 1)
	{
		for (int i = 0; i < veces; i++) {
			Host.Click (objeto.gameObject);
			Host.Frame ();
		}
	}

	// The jump button posts Saltar on each press.
	protected static void Saltar (int veces = 1)
	{
		for (int i = 0; i < veces; i++) {
			Publicar ("Saltar");
			Clic ();
		}
	}

	protected static Collider2D Collider (string name, string tag)
	{
		return new GameObject (name) { tag = tag }.AddComponent<Collider2D> ();
	}

	protected bool Guardado ()
	{
		return File.Exists (Path.Combine (Application.persistentDataPath, "datos.dat"));
	}
}

/// <summary>Hears the notifications that no script of the game observes.</summary>
public class Oyente : MonoBehaviour
{
	public List<string> oidos = new List<string> ();

	void Start ()
	{
		foreach (string nombre in new [] { "PersonajeEmpiezaACorrer", "PersonajeHaMuerto", "PersonajeGameOver" }) {
			NotificationCenter.DefaultCenter ().AddObserver (this, nombre);
		}
	}

	void PersonajeEmpiezaACorrer ()
	{
		oidos.Add ("PersonajeEmpiezaACorrer");
	}

	void PersonajeHaMuerto ()
	{
		oidos.Add ("PersonajeHaMuerto");
	}

	void PersonajeGameOver ()
	{
		oidos.Add ("PersonajeGameOver");
	}
}

/// <summary>A piece of world that counts its copies.</summary>
public class Pieza : MonoBehaviour
{
	public static int creadas;

	void Awake ()
	{
		creadas++;
	}
}
