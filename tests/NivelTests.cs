/*
 * Exercises the in-level scripts. Each test builds only the objects it needs through Escena, runs
 * frames with Host.Frame and drives them with notifications (Publicar), taps (Tocar, Clic, Saltar)
 * and direct SendMessage calls for mouse and trigger events. It then checks score, saved records,
 * HUD objects, character physics and kill zones. Most tests post the level selection first.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class NivelTests : Juego
{
	[Fact]
	public void PickupsAndEnemiesAddToTheScoreAndItsMarkers ()
	{
		Publicar ("SeleccionNivel", 1);
		Escena.Nivel nivel = new Escena.Nivel ();
		Host.Frame ();
		Tocar (nivel.frutas [0], 2);
		Tocar (nivel.enemigo, 2);
		Publicar ("IncrementarNaranja", 3);
		// The main marker, the orange marker and the bar are all expected at 3; the slider value
		// goes through ToString so it compares as text.
		Assert.Equal ("3", nivel.puntuacion.marcador.text);
		Assert.Equal ("3", nivel.puntuacion.marcadorNaranja.text);
		Assert.Equal ("3", nivel.barra.healthBarSlider.value.ToString ());
	}

	/// <summary>
	/// Starts a run on a fresh Puntuacion with the given points, two pears and one bat, which
	/// reappear as puntosPeraMax 2 and CantMurcielagos 1 once the run ends.
	/// </summary>
	Puntuacion Partida (int puntos)
	{
		Puntuacion puntuacion = Escena.Objeto<Puntuacion> ("Puntuacion");
		Host.Frame ();
		Publicar ("IncrementarPuntos", puntos);
		Publicar ("IncrementarPera", 2);
		Publicar ("PuntosEliminarMurcielago", 1);
		return puntuacion;
	}

	[Fact]
	public void TheEndOfARunBanksTheScoreAndSaves ()
	{
		Publicar ("SeleccionNivel", 3);
		Partida (40);
		Publicar ("PersonajeHaMuerto2");
		// PersonajeHaMuerto2 banks the run: the 40 points become the level best, the overall best,
		// the running total and the level score.
		Assert.Equal (new [] { 40, 40, 40, 40, 2, 1 }, new [] { estado.maxnivel3, estado.puntuacionMaxima, estado.MarcadorTotal, estado.puntuacionnivel, estado.puntosPeraMax, estado.CantMurcielagos });
		estado.puntuacionMaxima = 0;
		// Zeroing the best and reloading brings back 40, so the end of the run also wrote the
		// file.
		estado.Cargar ();
		Assert.Equal (40, estado.puntuacionMaxima);
	}

	[Fact]
	public void ARunEndedWithoutBankingKeepsTheBalance ()
	{
		Publicar ("SeleccionNivel", 3);
		Partida (40);
		Publicar ("PersonajeHaMuerto3");
		// PersonajeHaMuerto3 records the level best, pears and bats, leaves best, total and level
		// score at zero, and still saves.
		Assert.Equal (new [] { 40, 0, 0, 0, 2, 1 }, new [] { estado.maxnivel3, estado.puntuacionMaxima, estado.MarcadorTotal, estado.puntuacionnivel, estado.puntosPeraMax, estado.CantMurcielagos });
		Assert.True (Guardado ());
	}

	[Fact]
	public void ALowerScoreNeverReplacesALevelBestAndHouseLevelsKeepTheirOwn ()
	{
		Publicar ("SeleccionNivel", 3);
		Publicar ("SeleccionNivelHouse", 20);
		estado.maxnivel3 = 50;
		Partida (40);
		Publicar ("PersonajeHaMuerto2");
		// 40 is below the stored 50, so level 3 keeps 50, while house level 20, also selected,
		// takes 40 as its own best.
		Assert.Equal (50, estado.maxnivel3);
		Assert.Equal (40, estado.maxnivel20House);
	}

	[Fact]
	public void TheCharacterIsBuiltStartsRunningAndJumps ()
	{
		estado.PersonajeSeleccionado = 3;
		estado.RopaSeleccionado = 2;
		estado.SombreroSeleccionado = 4;
		Oyente oyente = Escena.Objeto<Oyente> ("Oyente");
		ControladorPersonaje personaje = Escena.Personaje ();
		Host.Frame ();
		// The selected body, clothes and hat are created under the character, with "(Clone)" added
		// to their names.
		foreach (string parte in new [] { "Personaje3(Clone)", "Ropa2(Clone)", "Sombrero4(Clone)" }) {
			Assert.Same (personaje.transform, GameObject.Find (parte).transform.parent);
		}
		Saltar ();
		// The first press only starts the run; the jump shows after the next frame as a velocity
		// of (2.2, 7) with the jump sound playing.
		Assert.Equal (new [] { "PersonajeEmpiezaACorrer" }, oyente.oidos);
		Host.Frame ();
		Rigidbody2D cuerpo = personaje.GetComponent<Rigidbody2D> ();
		Assert.Equal (2.2f, cuerpo.velocity.x);
		Assert.Equal (7f, cuerpo.velocity.y);
		Assert.True (personaje.GetComponent<AudioSource> ().isPlaying);
	}

	/// <summary>
	/// Builds the character and spends the first press starting its run, so later presses are
	/// jumps.
	/// </summary>
	ControladorPersonaje Corriendo ()
	{
		ControladorPersonaje personaje = Escena.Personaje ();
		Host.Frame ();
		Saltar ();
		Host.Frame ();
		return personaje;
	}

	[Fact]
	public void InTheAirOnlyOneMoreJumpIsAllowed ()
	{
		ControladorPersonaje personaje = Corriendo ();
		Rigidbody2D cuerpo = personaje.GetComponent<Rigidbody2D> ();
		// Hiding the ground leaves the character in the air; velocity is zeroed before each press
		// so only that press shows: 7 for the first, nothing for the second.
		GameObject.Find ("Suelo").SetActive (false);
		Host.Frame ();
		cuerpo.velocity = new Vector2 (0, 0);
		Saltar ();
		Assert.Equal (7f, cuerpo.velocity.y);
		cuerpo.velocity = new Vector2 (0, 0);
		Saltar ();
		Assert.Equal (0f, cuerpo.velocity.y);
	}

	[Fact]
	public void APowerUpLastsFifteenPresses ()
	{
		ControladorPersonaje personaje = Corriendo ();
		Publicar ("ObjEspecialDobleSalto", 1);
		Saltar (14);
		// Fourteen presses after the power-up keep the jump force at 9 and its icon shown; the
		// fifteenth sets the force back to 7 and hides the icon.
		Assert.Equal (9f, personaje.fuerzaSalto);
		Assert.True (personaje.DobleSalto.activeSelf);
		Saltar ();
		Assert.Equal (7f, personaje.fuerzaSalto);
		Assert.False (personaje.DobleSalto.activeSelf);
	}

	[Fact]
	public void TheThirtiethPressRaisesTheSpeed ()
	{
		ControladorPersonaje personaje = Corriendo ();
		Saltar (27);
		// Speed stays 2.2 through these presses; the next one raises it to 2.7 and shows MGO.
		Assert.Equal (2.2f, personaje.velocidad);
		Saltar ();
		Assert.Equal (2.7f, personaje.velocidad);
		Assert.True (personaje.MGO.activeSelf);
	}

	[Fact]
	public void TheHudShowsTheLevelItsProgressStarsAndCompletion ()
	{
		Publicar ("SeleccionNivel", 2);
		Escena.Camara ();
		Puntuacion puntuacion = Escena.Objeto<Puntuacion> ("Puntuacion");
		InfoComienzoNivel info = Escena.Info (puntuacion);
		HUB_BarraProgreso barra = Escena.Objeto<HUB_BarraProgreso> ("HUB_BarraProgreso");
		Host.Frame ();
		// Level 2 shows its number, a target of 80 and the first NuevoNivel sprite.
		Assert.Equal ("2", info.NroNivel.text);
		Assert.Equal ("80", info.CantMonedas.text);
		Assert.Same (estado.NuevoNivel [0], info.CambiarIdioma.GetComponent<SpriteRenderer> ().sprite);
		Publicar ("IncrementarPuntos", 30);
		Clic ();
		// 30 points earn the first star but not the second.
		Assert.True (info.Estrella1.activeSelf);
		Assert.False (info.Estrella2.activeSelf);
		Publicar ("IncrementarPuntos", 60);
		// The total is 90, yet the bar reads 80, the target CantMonedas shows.
		Assert.Equal (80, barra.healthBarSlider.value);
		Clic (5);
		// Five taps later the level info is gone and the third star is up; one more tap swaps it
		// for the goal bar and loads the completion clip.
		Assert.False (info.Infonivel.activeSelf);
		Assert.True (info.Estrella3.activeSelf);
		Assert.False (info.BarraMeta.activeSelf);
		Clic ();
		Assert.False (info.Estrella3.activeSelf);
		Assert.True (info.BarraMeta.activeSelf);
		Assert.Same (info.NivelCompletadoAudio, info.GetComponent<AudioSource> ().clip);
	}

	[Fact]
	public void ThreeBonusTokensStartATwelveTapCoinRound ()
	{
		Publicar ("SeleccionNivel", 1);
		Camera camara = Escena.Camara ();
		InfoComienzoNivel info = Escena.Info (Escena.Objeto<Puntuacion> ("Puntuacion"));
		ItenFichaBonus[] fichas = Enumerable.Range (0, 3).Select (i => Escena.Objeto<ItenFichaBonus> ("Ficha")).ToArray ();
		Host.Frame ();
		foreach (ItenFichaBonus ficha in fichas) {
			Tocar (ficha);
		}
		// The tap on the third token is the round's first. A tap counts once whatever the number
		// of physics steps in its frame.
		Host.Click ();
		Host.Frame (1, 0);
		Host.Click ();
		Host.Frame (1, 2);
		// Taps so far: the third token's, two more in frames of zero and two physics steps, and
		// these eight make 11, with the round still on and the music paused.
		Clic (8);
		Assert.True (info.Ficha3.activeSelf);
		Assert.True (info.Bonus.activeSelf);
		Assert.False (camara.GetComponent<AudioSource> ().isPlaying);
		Clic ();
		// The twelfth tap ends the round: tokens back to 0, ContadorBonus at 12, bonus and first
		// token hidden, music playing again.
		Assert.Equal (new [] { 0, 12 }, new [] { info.CantFichaBonus, info.ContadorBonus });
		Assert.False (info.Bonus.activeSelf);
		Assert.False (info.Ficha1.activeSelf);
		Assert.True (camara.GetComponent<AudioSource> ().isPlaying);
	}

	[Fact]
	public void TheHouseHudShowsTheHouseLevel ()
	{
		Publicar ("SeleccionNivelHouse", 4);
		InfoComienzoNivelHouse info = Escena.Objeto<InfoComienzoNivelHouse> ("InfoComienzoNivelHouse", i => {
			i.CambiarIdioma = Escena.Sprite ("CambiarIdioma");
			i.puntuacion = Escena.Objeto<Puntuacion> ("Puntuacion");
		});
		Escena.Camara ();
		Host.Frame ();
		// House level 4 shows a target of 100.
		Assert.Equal ("4", info.NroNivel.text);
		Assert.Equal ("100", info.CantMonedas.text);
		Publicar ("FichaBonus", 3);
		Host.Click ();
		Host.Frame (1, 2);
		// Three tokens are posted directly, and one tap in a frame of two physics steps is
		// expected to leave the counter at 11.
		Assert.Equal (11, info.ContadorBonus);
	}

	[Fact]
	public void ACompletedMissionPaysItsPointsAndShowsItsPanel ()
	{
		Publicar ("SeleccionNivel", 1);
		Escena.Nivel nivel = new Escena.Nivel ();
		Host.Frame ();
		// Level 1's mission shows a banana marker of 1 and a record marker of 7, which is also
		// what the mission pays below.
		Assert.Equal ("1", nivel.misiones.marcadorCambur.text);
		Assert.Equal ("7", nivel.misiones.marcadorpuntosrecord.text);
		foreach (Item fruta in nivel.frutas) {
			// OnMouseDown is called directly rather than through Tocar, so every fruit is picked
			// before any frame runs.
			fruta.SendMessage ("OnMouseDown");
		}
		Host.Frame (2);
		Assert.Equal ("12", nivel.puntuacion.marcador.text);
		Assert.Equal ("7", nivel.misiones.PuntosGandosM.text);
		Assert.True (nivel.misiones.FinMision.activeSelf);
		// The banana marker stays 1 after completion, and 80 more frames close the mission panel.
		Assert.Equal ("1", nivel.misiones.marcadorCambur.text);
		Host.Frame (80);
		Assert.False (nivel.misiones.FinMision.activeSelf);
	}

	[Fact]
	public void AnUnfinishedMissionPaysNothingAndShowsNoNegativeCount ()
	{
		Publicar ("SeleccionNivel", 1);
		Escena.Nivel nivel = new Escena.Nivel ();
		Item otraNaranja = Escena.Fruta ("Naranja");
		Host.Frame ();
		nivel.frutas [0].SendMessage ("OnMouseDown");
		otraNaranja.SendMessage ("OnMouseDown");
		Host.Frame ();
		// With two oranges picked the orange marker stops at 0, the apple marker is untouched, and
		// each fruit adds 1 point.
		Assert.Equal ("0", nivel.misiones.marcadorNaranja.text);
		Assert.Equal ("1", nivel.misiones.marcadorManzana.text);
		Assert.Equal ("2", nivel.puntuacion.marcador.text);
	}

	/// <summary>
	/// Builds a level 1 result: a score holding the given points, then one frame later a
	/// GeneradorEstrellas reading it.
	/// </summary>
	GeneradorEstrellas Estrellas (int puntos)
	{
		Publicar ("SeleccionNivel", 1);
		Puntuacion puntuacion = Escena.Objeto<Puntuacion> ("Puntuacion");
		Host.Frame ();
		Publicar ("IncrementarPuntos", puntos);
		GeneradorEstrellas estrellas = Escena.Objeto<GeneradorEstrellas> ("GeneradorEstrellas", g => g.puntuacion = puntuacion);
		Host.Frame ();
		return estrellas;
	}

	static bool[] Activos (GeneradorEstrellas g)
	{
		// Order: empty-stars group, stars 1 to 3, then the empty slots for stars 2 and 3.
		return new [] { g.EstrellasVacias, g.Estrella1, g.Estrella2, g.Estrella3, g.EstrellaVacia2, g.EstrellaVacia3 }.Select (o => o.activeSelf).ToArray ();
	}

	[Fact]
	public void TheResultShowsTheStarsOfTheScore ()
	{
		// 35 earns two stars, so the empty slot of star 3 shows in its place.
		Assert.Equal (new [] { false, true, true, false, false, true }, Activos (Estrellas (35)));
	}

	[Fact]
	public void AScoreBelowTheFirstStarShowsTheEmptyStars ()
	{
		Assert.Equal (new [] { true, false, false, false, false, false }, Activos (Estrellas (9)));
	}

	[Fact]
	public void TheRainLevelSetsItsTargetHidesItsInfoAndShowsTheEnemyEffect ()
	{
		// RamdomNivel is fixed in the setup so the results are known: level 2 gives a target of
		// 120 and thresholds {39, 40, 80, 120}.
		SistemaNivelesLLuvia lluvia = Escena.Objeto<SistemaNivelesLLuvia> ("SistemaNivelesLLuvia", s => {
			s.RamdomNivel = 2;
			s.InfoObjetivo = Escena.Sprite ("InfoObjetivo");
			s.InfoObjetivo.SetActive (true);
			s.SpriteInfo = Escena.Sprites ("SpriteInfo", 7);
		});
		EnemigoDestructorLLuvia enemigo = Escena.Objeto<EnemigoDestructorLLuvia> ("EnemigoLLuvia");
		GeneradorFondoLLuvia fondo = Escena.Objeto<GeneradorFondoLLuvia> ("GeneradorFondoLLuvia");
		Host.Frame ();
		Assert.Equal ("120", lluvia.CantObjetivo.text);
		Assert.Equal (new [] { 39, 40, 80, 120 }, new [] { estado.SinEstrellas, estado.DesbloquearEstrella1, estado.DesbloquearEstrella2, estado.DesbloquearEstrella3 });
		Assert.Same (lluvia.SpriteInfo [0], lluvia.InfoObjetivo.GetComponent<SpriteRenderer> ().sprite);
		Clic (2);
		Assert.True (lluvia.InfoObjetivo.activeSelf);
		Clic ();
		// The info stays through two taps and goes on the third.
		Assert.False (lluvia.InfoObjetivo.activeSelf);
		Tocar (enemigo);
		Assert.True (enemigo.Efecto.activeSelf);
		Assert.True (enemigo.Barrameta.activeSelf);
		// Tapping this enemy shows its effect and the goal bar but leaves it alive.
		Assert.True (enemigo);
		Assert.Single (new [] { fondo.Fondo_1, fondo.Fondo_1_1, fondo.Fondo_2, fondo.Fondo_2_2, fondo.Fondo_3, fondo.Fondo_3_3, fondo.Fondo_4, fondo.Fondo_4_4, fondo.Fondo_5, fondo.Fondo_5_5 }, o => o.activeSelf);
	}

	[Fact]
	public void ARainLevelPastTheTiersKeepsItsRandomTargetAndTheThresholds ()
	{
		Publicar ("SeleccionNivel", 2);
		SistemaNivelesLLuvia lluvia = Escena.Objeto<SistemaNivelesLLuvia> ("SistemaNivelesLLuvia", s => {
			s.RamdomNivel = 31;
			s.RecolectarMin = 10;
			s.RecolectarMax = 11;
			s.InfoObjetivo = Escena.Sprite ("InfoObjetivo");
			s.SpriteInfo = Escena.Sprites ("SpriteInfo", 1);
		});
		Host.Frame ();
		// With 31 past the tiers the target comes from RecolectarMin and RecolectarMax and is
		// expected to be 10; the third-star threshold stays at level 2's 80.
		Assert.Equal (10, lluvia.Objetivo);
		Assert.Equal (80, estado.DesbloquearEstrella3);
	}

	[Fact]
	public void PickupsAndEnemiesScoreAndGo ()
	{
		Escena.Camara ();
		Puntuacion puntuacion = Escena.Objeto<Puntuacion> ("Puntuacion");
		Item pera = Escena.Fruta ("Pera");
		EnemigoDestructor enemigo = Escena.Objeto<EnemigoDestructor> ("Enemigo");
		Destruirenemigo destruir = Escena.Objeto<Destruirenemigo> ("Destruirenemigo");
		Collider2D morir = Collider ("MorirE", "MorirE");
		Enemy enemy = Escena.Objeto<Enemy> ("Enemy");
		Host.Frame ();
		pera.SendMessage ("OnTriggerEnter2D", Collider ("Jugador", "Player"));
		Tocar (enemigo);
		Assert.True (enemigo.Efecto.activeSelf);
		destruir.SendMessage ("OnTriggerEnter2D", morir);
		Host.Frame (10);
		// 4 points are expected in all, and the pear, the enemy and the MorirE object are
		// destroyed within these frames.
		Assert.Equal (4, puntuacion.puntuacion);
		Assert.False (pera);
		Assert.False (enemigo);
		Assert.False (morir);
		// The enemy has moved for 12 frames (the first, Tocar's and these ten): -0.1 × 0.02 × 12 =
		// -0.024, checked to five decimals.
		Assert.Equal (-0.1f * 0.02f * 12, enemy.transform.position.x, 5);
	}

	[Fact]
	public void AnItemTouchedByAnythingButThePlayerScoresNothingButGoes ()
	{
		Puntuacion puntuacion = Escena.Objeto<Puntuacion> ("Puntuacion");
		Item pera = Escena.Fruta ("Pera");
		Host.Frame ();
		// Collider builds a bare tagged object; only the Player tag scores.
		pera.SendMessage ("OnTriggerEnter2D", Collider ("Bloque", "Bloque"));
		Host.Frame (10);
		Assert.Equal (0, puntuacion.puntuacion);
		Assert.False (pera);
	}

	[Fact]
	public void TheKillZoneEndsTheRunOnThePlayerAndRemovesTheRest ()
	{
		Collider2D jugador = Collider ("PersonajeMod2", "Player");
		Collider2D bloque = Collider ("Bloque", "Untagged");
		Oyente oyente = Escena.Objeto<Oyente> ("Oyente");
		Destructor destructor = Escena.Objeto<Destructor> ("Destructor");
		Host.Frame ();
		destructor.SendMessage ("OnTriggerEnter2D", bloque);
		Host.Frame ();
		// An untagged block is destroyed outright.
		Assert.False (bloque);
		destructor.SendMessage ("OnTriggerEnter2D", jugador);
		Host.Frame ();
		Assert.Equal (new [] { "PersonajeHaMuerto" }, oyente.oidos);
		// The player is only deactivated, while the zone destroys itself.
		Assert.False (jugador.gameObject.activeSelf);
		Assert.False (destructor);
	}

	[Fact]
	public void TheOtherKillZonesReactToTheirOwnTags ()
	{
		Collider2D jugador = Collider ("PersonajeMod2", "Player");
		Collider2D morir = Collider ("MorirE", "MorirE");
		Collider2D decoracion = Collider ("Decoracion", "DestruirDecoraCion");
		Collider2D otro = Collider ("Otro", "Untagged");
		Oyente oyente = Escena.Objeto<Oyente> ("Oyente");
		DestructorHouse house = Escena.Objeto<DestructorHouse> ("DestructorHouse");
		DestructorFinalHouse final = Escena.Objeto<DestructorFinalHouse> ("DestructorFinalHouse");
		DestructorGameover gameover = Escena.Objeto<DestructorGameover> ("DestructorGameover");
		DestructorBloque bloque = Escena.Objeto<DestructorBloque> ("DestructorBloque");
		Host.Frame ();
		house.SendMessage ("OnTriggerEnter2D", otro);
		bloque.SendMessage ("OnTriggerEnter2D", otro);
		bloque.SendMessage ("OnTriggerEnter2D", decoracion);
		house.SendMessage ("OnTriggerEnter2D", jugador);
		jugador.gameObject.SetActive (true);
		final.SendMessage ("OnTriggerEnter2D", morir);
		jugador.gameObject.SetActive (true);
		gameover.SendMessage ("OnTriggerEnter2D", jugador);
		Host.Frame ();
		Assert.True (otro);
		Assert.False (decoracion);
		Assert.True (morir);
		// Deaths come from the house zone on the player and the final zone on MorirE, which
		// survives; game over comes from the last zone. The block zone ignores untagged objects,
		// destroys decoration and stays, while the other three destroy themselves.
		Assert.Equal (new [] { "PersonajeHaMuerto", "PersonajeHaMuerto", "PersonajeGameOver" }, oyente.oidos);
		Assert.False (jugador.gameObject.activeSelf);
		Assert.False (house || final || gameover);
		Assert.True (bloque);
	}

	[Fact]
	public void TheWorldSpawnsChunksUntilTheCharacterDies ()
	{
		GameObject pieza = Host.Prefab ("Pieza");
		pieza.AddComponent<Pieza> ();
		// creadas is static and shared across tests, and AddComponent on the prefab runs no Awake,
		// so zeroing after it counts only spawned copies.
		Pieza.creadas = 0;
		Escena.Objeto<GeneradorMundoHouse> ("GeneradorMundoHouse", g => {
			g.obj = new [] { pieza };
			g.tiempoMin = g.tiempoMax = 0.1f;
		});
		Host.Frame (6);
		// With 0.1 between spawns, six frames give two pieces; after the death notice 20 more
		// frames add none.
		Assert.Equal (2, Pieza.creadas);
		Publicar ("PersonajeHaMuerto");
		Host.Frame (20);
		Assert.Equal (2, Pieza.creadas);
	}

	[Fact]
	public void TheSceneryPicksOneBackgroundTutorialGoalAndSong ()
	{
		GameObject meta = Host.Prefab ("Meta");
		GameObject musica = new GameObject ("MusicaFondo");
		GeneradorMeta generadorMeta = Escena.Objeto<GeneradorMeta> ("GeneradorMeta", g => g.obj = new [] { meta });
		generadorMeta.transform.position = new Vector3 (5, 1, 0);
		GeneradorFondo fondo = Escena.Objeto<GeneradorFondo> ("GeneradorFondo");
		GeneradorTutorial tutorial = Escena.Objeto<GeneradorTutorial> ("GeneradorTutorial");
		GeneradorSonido sonido = Escena.Objeto<GeneradorSonido> ("GeneradorSonido", g => g.MisCanciones = new [] { Escena.Clip });
		Host.Frame ();
		// The goal is placed at the generator's x of 5; one background, one tutorial and one song
		// are picked, and the old MusicaFondo object is destroyed.
		Assert.Equal (5, GameObject.Find ("Meta(Clone)").transform.position.x);
		Assert.Single (new [] { fondo.Fondo_1, fondo.Fondo_2, fondo.Fondo_3, fondo.Fondo_4 }, o => o.activeSelf);
		Assert.Single (new [] { tutorial.Tutorial_1, tutorial.Tutorial_2, tutorial.Tutorial_3, tutorial.Tutorial_4, tutorial.Tutorial_5, tutorial.Tutorial_6 }, o => o.activeSelf);
		Assert.False (musica);
		Assert.True (sonido.GetComponent<AudioSource> ().isPlaying);
	}

	[Fact]
	public void ANotificationSkipsDestroyedObserversAndObserversWithoutTheMethod ()
	{
		Puntuacion puntuacion = Escena.Objeto<Puntuacion> ("Puntuacion");
		Escena.Info (puntuacion);
		Host.Frame ();
		Object.Destroy (puntuacion.gameObject);
		Host.Frame ();
		Publicar ("IncrementarPuntos", 5);
		Publicar ("PersonajeEmpiezaACorrer");
		// The destroyed Puntuacion no longer counts. GameObject.SendMessage logs a line with
		// "receiver" when a required receiver is missing, so its absence shows that no send
		// reached an object lacking the method under RequireReceiver.
		Assert.Equal ("0", puntuacion.marcador.text);
		Assert.DoesNotContain ("receiver", log.ToString ());
	}
}
