/*
 * Plays one run of the game in order: boot, level 1, game over and the shop, printing what the
 * scripts show at each step. Each stage builds its objects through Escena and then runs frames
 * through Host. Host.Click queues the input that Host.Frame consumes. Messages go through
 * NotificationCenter and reach only components already registered. Saltar, Tocar, Misiones,
 * Activos and Mostrar are helpers that press, tap, read text and print.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// The start: does the engine's part for one play-through of the game's scripts (boot, level 1,
/// game over, shop) and prints what they show. Saved data goes under Application.persistentDataPath,
/// so a second run loads what the first saved.
/// </summary>
public static class Program
{
	public static void Main ()
	{
		Console.WriteLine ("== Boot");
		EstadoJuego estado = Escena.EstadoJuego ();
		Escena.Objeto<AdmobScriptPortada> ("AdmobPortada", a => a.adUnitId = "banner-portada");
		Escena.Objeto<AdmobScriptGameover> ("AdmobGameover", a => a.adUnitId = "interstitial-gameover");
		Advertisement.Initialize ("unity-ads-juego");
		Intro intro = Escena.Objeto<Intro> ("Intro", i => i.EscenaIdioma = "Idioma");
		// Waits out the intro: one Host frame runs per unit of duracion.
		Host.Frame (intro.duracion);
		Mostrar ("scene loaded", Application.loadedLevelName);
		Mostrar ("signed in", Social.localUser.authenticated);
		Mostrar ("loaded balance, best of level 1", estado.puntuacionMaxima + ", " + estado.maxnivel1);

		Console.WriteLine ("== Level 1");
		// Posted before Escena.Nivel is built, as that class requires; only components registered
		// by now receive it, with 1 as its data.
		NotificationCenter.DefaultCenter ().PostNotification (null, "SeleccionNivel", 1);
		Escena.Nivel nivel = new Escena.Nivel ();
		Escena.Objeto<ActivarAdmobPortada> ("ActivarAdmobPortada");
		// This first frame runs Awake and then Start on every object the level just created.
		Host.Frame ();
		Mostrar ("level, target", nivel.info.NroNivel.text + ", " + nivel.info.CantMonedas.text);
		Mostrar ("mission", Misiones (nivel.misiones));
		Saltar ();
		Host.Frame ();
		Mostrar ("running and jumping, velocity", nivel.personaje.GetComponent<Rigidbody2D> ().velocity.x + ", " + nivel.personaje.GetComponent<Rigidbody2D> ().velocity.y);
		foreach (Item fruta in nivel.frutas) {
			Tocar (fruta.gameObject);
		}
		Tocar (nivel.ficha.gameObject);
		Tocar (nivel.enemigo.gameObject);
		// Twenty frames of 0.02 s each give 0.4 s for timed Invokes and delayed destructions to
		// come due.
		Host.Frame (20);
		Mostrar ("score", nivel.puntuacion.marcador.text);
		Mostrar ("mission", Misiones (nivel.misiones));
		Mostrar ("progress bar", nivel.barra.healthBarSlider.value + " of " + nivel.barra.healthBarSlider.maxValue);
		// Counts the fruit whose objects still convert to true; a destroyed object converts to
		// false.
		Mostrar ("fruit and enemy left", nivel.frutas.Count (f => f) + ", " + (bool)nivel.enemigo);
		// A trigger contact is delivered as a message naming the other collider.
		nivel.destructor.SendMessage ("OnTriggerEnter2D", nivel.personaje.GetComponent<Collider2D> ());
		Host.Frame ();
		Mostrar ("character shown", (bool)GameObject.Find ("PersonajeMod2"));
		NotificationCenter.DefaultCenter ().PostNotification (null, "PersonajeHaMuerto2");
		Mostrar ("best of level 1, balance, total", estado.maxnivel1 + ", " + estado.puntuacionMaxima + ", " + estado.MarcadorTotal);
		string archivo = Path.Combine (Application.persistentDataPath, "datos.dat");
		Mostrar ("saved file", archivo + " (" + new FileInfo (archivo).Length + " bytes)");

		Console.WriteLine ("== Game over");
		ActivarAdmobGameover anuncio = Escena.Objeto<ActivarAdmobGameover> ("ActivarAdmobGameover");
		GeneradorEstrellas estrellas = Escena.Objeto<GeneradorEstrellas> ("GeneradorEstrellas", g => g.puntuacion = nivel.puntuacion);
		Host.Frame ();
		Mostrar ("ad roll", anuncio.Select);
		Mostrar ("stars shown", Activos (estrellas.EstrellasVacias, estrellas.Estrella1, estrellas.Estrella2, estrellas.Estrella3, estrellas.EstrellaVacia2, estrellas.EstrellaVacia3));

		Console.WriteLine ("== Shop");
		// Only the scene name changes now; root objects not kept are destroyed at the end of the
		// next frame, so the shop is built after it.
		Application.LoadLevel ("Tienda");
		Host.Frame ();
		Tienda tienda = Escena.Objeto<Tienda> ("Tienda");
		Botoncomprar comprar = Escena.Objeto<Botoncomprar> ("ComprarGatoBlanco", b => {
			b.CodItem = 2;
			b.ValorItem = 5;
			b.Ayuda = Host.Prefab ("Ayuda");
		});
		BotonSeleccionarItemTienda seleccionar = Escena.Objeto<BotonSeleccionarItemTienda> ("SeleccionarGatoBlanco", b => {
			b.CodItem = 2;
			b.Ayuda = Host.Prefab ("Ayuda");
		});
		MostrarPersonaje personaje = Escena.Objeto<MostrarPersonaje> ("MostrarPersonaje");
		Host.Frame ();
		Mostrar ("balance, white cat", tienda.marcador.text + ", " + Activos (tienda.BotonGatoBlanco, tienda.BloqueoGatoBlanco));
		foreach (MonoBehaviour boton in new MonoBehaviour [] { comprar, seleccionar }) {
			Tocar (boton.gameObject);
			Tocar (boton.gameObject);
			// Waits out one clip: 0.5 s at 0.02 s a frame is about 25 frames.
			Host.Frame ((int)(Escena.Clip.length / Time.deltaTime));
			Mostrar ("balance, white cat", tienda.marcador.text + ", " + Activos (tienda.BotonGatoBlanco, tienda.BloqueoGatoBlanco));
		}
		Mostrar ("selected character", estado.PersonajeSeleccionado + ", shown " + personaje.go.name);
	}

	// The jump button posts Saltar on each press.
	static void Saltar ()
	{
		// Without a tapped object, the click only makes the left button read as pressed during the
		// next frame.
		Host.Click ();
		NotificationCenter.DefaultCenter ().PostNotification (null, "Saltar");
		Host.Frame ();
	}

	static void Tocar (GameObject go)
	{
		// The tapped object gets OnMouseDown in this frame, after FixedUpdate and before Update.
		Host.Click (go);
		Host.Frame ();
	}

	static string Misiones (GeneradorMisiones m)
	{
		return string.Join (" ", new [] { m.marcadorNaranja, m.marcadorManzana, m.marcadorPera, m.marcadorCereza, m.marcadorCambur }.Select (t => t.text)) + " for " + m.marcadorpuntosrecord.text + " points";
	}

	static string Activos (params GameObject [] objetos)
	{
		// Checks activeSelf, so an object whose parent is inactive is still listed.
		return string.Join (" ", objetos.Where (o => o.activeSelf).Select (o => o.name));
	}

	static void Mostrar (string que, object valor)
	{
		Console.WriteLine ("  " + que + ": " + valor);
	}
}
