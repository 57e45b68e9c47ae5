/*
 * Checks EstadoJuego: its single kept instance across scene loads, saving to datos.dat under
 * Application.persistentDataPath and loading back, defaults and failed loads, language texts, star
 * thresholds by level tier, and Google Play sign-in, scores and achievements. Each test starts
 * from the started estado that the Juego base gives it and drives it by notifications or taps.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class EstadoJuegoTests : Juego
{
	[Fact]
	public void IntroLoadsTheLanguageSceneWhenNoLanguageIsSaved ()
	{
		Intro intro = Escena.Objeto<Intro> ("Intro", i => i.EscenaIdioma = "Idioma");
		Host.Frame (9);
		// After nine frames the intro is still there; the tenth loads the language scene, destroys
		// the intro and leaves the kept estado alive.
		Assert.True (intro);
		Host.Frame ();
		Assert.Equal ("Idioma", Application.loadedLevelName);
		Assert.False (intro);
		Assert.True (estado);
	}

	[Fact]
	public void ProgressIsSavedLoadedAndKeptInOneInstance ()
	{
		estado.puntuacionMaxima = 120;
		estado.RopaCod137 = 1;
		estado.maxnivel20House = 9;
		estado.Guardar ();
		Application.LoadLevel ("Menu");
		EstadoJuego copia = Escena.EstadoJuego ();
		// The new scene's second EstadoJuego destroys itself within two frames, so estadoJuego
		// keeps pointing at the first.
		Host.Frame (2);
		Assert.False (copia);
		Assert.True (estado);
		Assert.Same (estado, EstadoJuego.estadoJuego);

		// Reset empties the scene but the test's save folder stays, so the next EstadoJuego reads
		// the file Guardar wrote.
		Host.Reset ();
		EstadoJuego cargado = Escena.EstadoJuego ();
		Host.Frame ();
		Assert.Same (cargado, EstadoJuego.estadoJuego);
		Assert.Equal (120, cargado.puntuacionMaxima);
		Assert.Equal (1, cargado.RopaCod137);
		Assert.Equal (9, cargado.maxnivel20House);
	}

	[Fact]
	public void WithoutAFileCargarSetsTheDefaults ()
	{
		estado.GatoAzul = 0;
		estado.PersonajeSeleccionado = 4;
		estado.maxnivel75 = 30;
		estado.Cargar ();
		Assert.Equal (1, estado.GatoAzul);
		Assert.Equal (1, estado.PersonajeSeleccionado);
		Assert.Equal (0, estado.maxnivel75);
	}

	[Fact]
	public void AFileHoldingAnotherTypeIsRefused ()
	{
		using (FileStream archivo = File.Create (Path.Combine (Application.persistentDataPath, "datos.dat"))) {
			new BinaryFormatter ().Serialize (archivo, new System.Collections.ArrayList { 5 });
		}
		// The exception is expected to come out of Cargar.
		Assert.Throws<SerializationException> (() => estado.Cargar ());
	}

	[Fact]
	public void ADamagedSaveLeavesTheDefaultsAndTheGameStillStartsAndSaves ()
	{
		File.WriteAllText (Path.Combine (Application.persistentDataPath, "datos.dat"), "datos");
		Host.Reset ();
		EstadoJuego cargado = Escena.EstadoJuego ();
		// A file that holds no serialized object must not stop startup: the instance still signs
		// in, takes a level and then saves and reloads a valid file.
		Host.Frame ();
		Assert.True (Social.localUser.authenticated);
		Publicar ("SeleccionNivel", 10);
		Assert.Equal (10, cargado.NumeroNivel);
		cargado.puntuacionMaxima = 40;
		cargado.Guardar ();
		cargado.Cargar ();
		Assert.Equal (40, cargado.puntuacionMaxima);
	}

	[Fact]
	public void TheIntroPostsTheSavedLanguageAndItsTextsAreSet ()
	{
		estado.IdiomaSeleccionado = 2;
		Escena.Objeto<Intro> ("Intro", i => i.EscenaParaCargar = "Menu");
		Host.Frame (10);
		Assert.Equal ("Menu", Application.loadedLevelName);
		Assert.Equal (" Play", estado.BotonPlay);
		Assert.Equal ("Missions", estado.TextMisiones);
	}

	[Fact]
	public void ALanguageWithoutTextsLeavesThem ()
	{
		estado.IdiomaSeleccionado = 4;
		estado.BotonPlay = "Play";
		Publicar ("CambiodeIdioma");
		Assert.Equal ("Play", estado.BotonPlay);
	}

	int[] Umbrales ()
	{
		// Thresholds in order: no star, first, second and third star; SinEstrellas is one below
		// the first, as in 49 and 50.
		return new [] { estado.SinEstrellas, estado.DesbloquearEstrella1, estado.DesbloquearEstrella2, estado.DesbloquearEstrella3 };
	}

	[Fact]
	public void SelectingALevelSetsTheStarThresholdsOfItsTier ()
	{
		Publicar ("SeleccionNivel", 10);
		Assert.Equal (10, estado.NumeroNivel);
		Assert.Equal (new [] { 49, 50, 100, 150 }, Umbrales ());
		Publicar ("SeleccionNivelHouse", 2);
		Assert.Equal (2, estado.NumeroNivelHouse);
		// A house level sets its own tier, replacing the values the plain level set.
		Assert.Equal (new [] { 19, 20, 50, 80 }, Umbrales ());
	}

	[Fact]
	public void ALevelPastTheLastTierKeepsThePreviousThresholds ()
	{
		Publicar ("SeleccionNivel", 61);
		// Level 61 sets {199, 200, 300, 400}; 76 lies past the last tier, so those values stay.
		Publicar ("SeleccionNivel", 76);
		Assert.Equal (76, estado.NumeroNivel);
		Assert.Equal (new [] { 199, 200, 300, 400 }, Umbrales ());
	}

	[Fact]
	public void TheSignedInPlayerReportsScoresAndOpensBoardAndAchievements ()
	{
		Assert.True (Social.localUser.authenticated);
		estado.MarcadorTotal = 1234;
		estado.puntosNaranjaMax = 3500;
		GooglePlayRanking ranking = Escena.Objeto<GooglePlayRanking> ("Ranking", r => r.BotonFuncional = Escena.Sprite ("Boton"));
		GooglePlayMedallas medallas = Escena.Objeto<GooglePlayMedallas> ("Medallas");
		Host.Frame ();
		Tocar (medallas);
		Tocar (ranking);
		// With 3500 oranges the three achievements up to 3000 unlock and the 4000 one does not;
		// the tap also turns the ranking button to its clicked sprite.
		Assert.Contains ("Achievements: ACHIEVEMENT_ID_NARANJA_1000, ACHIEVEMENT_ID_NARANJA_2000, ACHIEVEMENT_ID_NARANJA_3000, ACHIEVEMENT_NIVEL_1_NARANJA_ID", log.ToString ());
		Assert.DoesNotContain ("4000", log.ToString ());
		Assert.Contains ("Leaderboard LEADERBOARD_MARCADOR_ID: 1234", log.ToString ());
		Assert.Same (ranking.SpriteClick, ranking.BotonFuncional.GetComponent<SpriteRenderer> ().sprite);
	}

	[Fact]
	public void ASignedOutTapStartsSignInAndResetsTheButton ()
	{
		Social.Active = new PlayGamesPlatform ();
		GooglePlayRanking ranking = Escena.Objeto<GooglePlayRanking> ("Ranking", r => r.BotonFuncional = Escena.Sprite ("Boton"));
		Host.Frame ();
		ranking.BotonFuncional.GetComponent<SpriteRenderer> ().sprite = ranking.SpriteClick;
		Tocar (ranking);
		Assert.True (Social.localUser.authenticated);
		// Signed out, a tap signs in and puts the button back to its resting sprite without
		// reporting a score.
		Assert.Same (ranking.SpriteReposo, ranking.BotonFuncional.GetComponent<SpriteRenderer> ().sprite);
		Assert.DoesNotContain ("Leaderboard", log.ToString ());
	}
}
