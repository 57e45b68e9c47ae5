/*
 * Exercises the shop, the character preview and level select through a scene host. Each test sets
 * fields on the shared estado, builds components with Escena.Objeto, advances frames with
 * Host.Frame and simulates taps with Tocar, then asserts on state, labels and which objects are
 * active. Comprar fixes a single purchase of item 120 at 250 points, so the buying tests vary only
 * the starting score. Reloading with estado.Cargar checks what was persisted.
 */
using UnityEngine;
using Xunit;

public class TiendaTests : Juego
{
	// Both shop buttons act once their clip has played after the second tap.
	static void TocarDosVeces (Component boton)
	{
		Tocar (boton, 2);
		// The 25 frames match the purchase test below, where 24 frames after the second tap still
		// leave the item unbought.
		Host.Frame (25);
	}

	[Fact]
	public void ThePreviewShowsTheSelectedPartsAndRebuildsOnChange ()
	{
		MostrarPersonaje muestra = Escena.Objeto<MostrarPersonaje> ("MostrarPersonaje");
		Host.Frame ();
		// Kept so the test can show the first instance was destroyed after the rebuild, because a
		// destroyed Unity object tests as false.
		GameObject anterior = muestra.go;
		Assert.Equal ("Personaje1(Clone)", muestra.go.name);
		estado.PersonajeSeleccionado = 5;
		estado.SombreroSeleccionado = 3;
		// The new selection appears only after this message and one more frame; go2 shows Ropa0
		// because the test sets no clothing.
		Publicar ("CambiarPersonaje");
		Host.Frame ();
		Assert.Equal ("Personaje5(Clone)", muestra.go.name);
		Assert.Equal ("Ropa0(Clone)", muestra.go2.name);
		Assert.Equal ("Sombrero3(Clone)", muestra.go3.name);
		Assert.False (anterior);
	}

	[Fact]
	public void TheShopShowsTheLabelsAndAButtonOrLockByOwnership ()
	{
		// Perro3 at 1 and SombreroCod515 at 2 both show their buttons, while RopaCod101, left at
		// zero, shows its lock.
		estado.puntuacionMaxima = 300;
		estado.Perro3 = 1;
		estado.SombreroCod515 = 2;
		Tienda tienda = Escena.Objeto<Tienda> ("Tienda");
		Host.Frame ();
		Assert.Equal ("300", tienda.marcador.text);
		Assert.True (tienda.BotonPerro3.activeSelf && !tienda.BloqueoPerro3.activeSelf);
		Assert.True (tienda.BotonSombreroCod515.activeSelf);
		Assert.True (!tienda.BotonRopaCod101.activeSelf && tienda.BloqueoRopaCod101.activeSelf);
	}

	Botoncomprar Comprar (int puntos)
	{
		estado.puntuacionMaxima = puntos;
		// Item 120 always costs 250 here, so only the score passed in changes the outcome.
		return Escena.Objeto<Botoncomprar> ("Comprar", b => {
			b.CodItem = 120;
			b.ValorItem = 250;
		});
	}

	[Fact]
	public void TheSecondTapBuysOnceTheClipHasPlayed ()
	{
		Tienda tienda = Escena.Objeto<Tienda> ("Tienda");
		Botoncomprar boton = Comprar (300);
		Host.Frame ();
		Assert.Equal ("250", boton.Precio.text);
		// The first tap only spawns the Ayuda prefab; the second tap starts the purchase.
		Tocar (boton);
		Assert.Equal ("Ayuda(Clone)", boton.go.name);
		Tocar (boton);
		// After 24 frames nothing is bought yet; the 25th frame completes it, leaving 300 - 250 =
		// 50 points.
		Host.Frame (24);
		Assert.Equal (0, estado.RopaCod120);
		Host.Frame ();
		Assert.Equal (50, estado.puntuacionMaxima);
		Assert.Equal (1, estado.RopaCod120);
		Assert.True (tienda.BotonRopaCod120.activeSelf);
		Assert.Equal ("50", tienda.marcador.text);
		// Reloading shows ownership was persisted and not just held in memory.
		estado.Cargar ();
		Assert.Equal (1, estado.RopaCod120);
	}

	[Fact]
	public void FourQuickTapsBuyTheItemOnce ()
	{
		Botoncomprar boton = Comprar (600);
		Host.Frame ();
		// 600 - 250 = 350 proves the four taps charged only once.
		Tocar (boton, 4);
		Host.Frame (25);
		Assert.Equal (350, estado.puntuacionMaxima);
		Assert.Equal (1, estado.RopaCod120);
	}

	[Fact]
	public void TooFewPointsBuyNothing ()
	{
		// 249 is one point short of the price, so score and ownership stay unchanged and nothing
		// is saved.
		Botoncomprar boton = Comprar (249);
		Host.Frame ();
		TocarDosVeces (boton);
		Assert.Equal (249, estado.puntuacionMaxima);
		Assert.Equal (0, estado.RopaCod120);
		Assert.False (Guardado ());
	}

	[Fact]
	public void TwoTapsEquipAnOwnedItem ()
	{
		estado.GatoNegro = 1;
		MostrarPersonaje muestra = Escena.Objeto<MostrarPersonaje> ("MostrarPersonaje");
		// Code 3 matches GatoNegro, which is set as owned, so equipping it selects Personaje3.
		BotonSeleccionarItemTienda boton = Escena.Objeto<BotonSeleccionarItemTienda> ("Seleccionar", b => b.CodItem = 3);
		Host.Frame ();
		TocarDosVeces (boton);
		Assert.Equal (3, estado.PersonajeSeleccionado);
		Assert.Equal ("Personaje3(Clone)", muestra.go.name);
		// Overwritten before reloading, so the 3 read back must come from saved data.
		estado.PersonajeSeleccionado = 1;
		estado.Cargar ();
		Assert.Equal (3, estado.PersonajeSeleccionado);
	}

	[Fact]
	public void AnItemNotOwnedIsNotEquipped ()
	{
		// Code 4 is not owned, so the default selection of 1 stays.
		BotonSeleccionarItemTienda boton = Escena.Objeto<BotonSeleccionarItemTienda> ("Seleccionar", b => b.CodItem = 4);
		Host.Frame ();
		TocarDosVeces (boton);
		Assert.Equal (1, estado.PersonajeSeleccionado);
		Assert.False (Guardado ());
	}

	[Fact]
	public void LevelSelectShowsStarsSavesTheirTotalAndUnlocksLevels ()
	{
		// 35 gives level 1 two stars and 80 gives level 2 three; level 3 shows empty, for a total
		// of 5. Level 3 opens while level 4 stays locked.
		estado.maxnivel1 = 35;
		estado.maxnivel2 = 80;
		estado.puntosNaranjaMax = 1000;
		SistemaNiveles niveles = Escena.Objeto<SistemaNiveles> ("SistemaNiveles");
		Host.Frame ();
		Assert.True (niveles.Estrellas2B1.activeSelf && !niveles.Estrellas3B1.activeSelf && niveles.Estrellas3B2.activeSelf);
		Assert.True (niveles.EstrellasvaciaB3.activeSelf);
		Assert.Equal ("5", niveles.marcadorestrellas.text);
		Assert.Equal ("1000", niveles.marcadorNaranja.text);
		Assert.True (niveles.Boton03.activeSelf && !niveles.BloqueoBoton03.activeSelf);
		Assert.True (!niveles.Boton04.activeSelf && niveles.BloqueoBoton04.activeSelf);
		Assert.Contains ("Progress 100 on ACHIEVEMENT_ID_01", log.ToString ());
		estado.CantEstrellas = 0;
		estado.Cargar ();
		Assert.Equal (5, estado.CantEstrellas);
	}

	[Fact]
	public void TheStarTotalIsSavedOnlyWhenItGrows ()
	{
		// 50 gives level 1 no more than three stars, below the stored 9, so the total stays 9 and
		// nothing is saved.
		estado.maxnivel1 = 50;
		estado.CantEstrellas = 9;
		SistemaNiveles niveles = Escena.Objeto<SistemaNiveles> ("SistemaNiveles");
		Host.Frame ();
		Assert.Equal (9, estado.CantEstrellas);
		Assert.Equal ("9", niveles.marcadorestrellas.text);
		Assert.False (Guardado ());
	}

	[Fact]
	public void OneStarKeepsLevelTwoLockedAndTwoOpenIt ()
	{
		// 10 gives one star, which keeps level 2 locked; 30 gives two, which opens it.
		estado.maxnivel1 = 10;
		SistemaNiveles uno = Escena.Objeto<SistemaNiveles> ("SistemaNiveles");
		Host.Frame ();
		Assert.True (!uno.Boton02.activeSelf && uno.BloqueoBoton02.activeSelf);
		estado.maxnivel1 = 30;
		SistemaNiveles dos = Escena.Objeto<SistemaNiveles> ("SistemaNiveles");
		Host.Frame ();
		Assert.True (dos.Boton02.activeSelf && !dos.BloqueoBoton02.activeSelf);
	}

	[Fact]
	public void HouseLevelSelectCountsItsOwnStars ()
	{
		// 50 gives three stars and 20 gives one, for a total of 4 in CantEstrellasHouse while
		// CantEstrellas stays 0.
		estado.maxnivel1House = 50;
		estado.maxnivel2House = 20;
		SistemaNivelesHouse niveles = Escena.Objeto<SistemaNivelesHouse> ("SistemaNivelesHouse");
		Host.Frame ();
		Assert.True (niveles.Estrellas3B1.activeSelf && niveles.Estrellas1B2.activeSelf);
		Assert.Equal (4, estado.CantEstrellasHouse);
		Assert.Equal (0, estado.CantEstrellas);
		Assert.True (niveles.Boton03.activeSelf && !niveles.Boton04.activeSelf);
	}
}
