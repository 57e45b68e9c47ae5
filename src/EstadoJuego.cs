/*
 * Holds the player's persistent game state in one MonoBehaviour that survives scene loads and is
 * reached through the static estadoJuego reference. Awake keeps the first instance and destroys
 * any later copy. Start then loads the binary save file, registers for three notifications and
 * signs in to the social platform. Level-selection notifications pick star thresholds from fixed
 * level brackets, and a language notification fills the UI string fields. Guardar copies each
 * persisted field into a DatosAGuardar object and serializes it to datos.dat. Cargar reads it back
 * through a binder that accepts only that type, or resets the fields to defaults when no file
 * exists.
 */
using UnityEngine;
using GooglePlayGames;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;
using UnityEngine.UI;




/// <summary>
/// Public fields are serialized by Unity, so values set in the Inspector are in place before Awake.
/// During Start, Cargar then overwrites every field it persists, either with the saved values or
/// with its own defaults.
/// </summary>
public class EstadoJuego : MonoBehaviour
{
	#region monedas
	/// <summary>
	/// Guardar writes these counters and Cargar restores them. When no save file exists, Cargar
	/// sets them back to 0.
	/// </summary>
	public int GatoBlanco = 0;
	public int GatoNegro=0;
	public int GatoPurpura=0;
	public int GatoAmarillo=0;
	public int Perro1=0;
	public int Perro2=0;
	public int Perro3=0;
	public int Perro4=0;
	public int Perro5=0;
	#endregion

	#region ropa
	/// <summary>
	/// None of these object arrays go into the save file; only the int fields in this region do.
	/// </summary>
	public GameObject[] ListPersonaje;
	public GameObject[] ListRopa;
	/// <summary>
	/// This index is saved and restored. Both its initializer and Cargar's no-file branch set it to
	/// 0, the same as SombreroSeleccionado.
	/// </summary>
	public int RopaSeleccionado = 0;
	/// <summary>
	/// Each of the fifty RopaCod fields (101 to 150) is copied on its own line in Guardar and in
	/// both branches of Cargar. Adding a code means adding a matching member to DatosAGuardar and
	/// touching all three places, or the new value will not persist.
	/// </summary>
	public int RopaCod101;
	public int RopaCod102;
	public int RopaCod103;
	public int RopaCod104;
	public int RopaCod105;
	public int RopaCod106;
	public int RopaCod107;
	public int RopaCod108;
	public int RopaCod109;
	public int RopaCod110;
	public int RopaCod111;
	public int RopaCod112;
	public int RopaCod113;
	public int RopaCod114;
	public int RopaCod115;
	public int RopaCod116;
	public int RopaCod117;
	public int RopaCod118;
	public int RopaCod119;
	public int RopaCod120;
	public int RopaCod121;
	public int RopaCod122;
	public int RopaCod123;
	public int RopaCod124;
	public int RopaCod125;
	public int RopaCod126;
	public int RopaCod127;
	public int RopaCod128;
	public int RopaCod129;
	public int RopaCod130;
	public int RopaCod131;
	public int RopaCod132;
	public int RopaCod133;
	public int RopaCod134;
	public int RopaCod135;
	public int RopaCod136;
	public int RopaCod137;
	public int RopaCod138;
	public int RopaCod139;
	public int RopaCod140;
	public int RopaCod141;
	public int RopaCod142;
	public int RopaCod143;
	public int RopaCod144;
	public int RopaCod145;
	public int RopaCod146;
	public int RopaCod147;
	public int RopaCod148;
	public int RopaCod149;
	public int RopaCod150;
	/// <summary>
	/// This array is not persisted. SombreroSeleccionado below is saved, and defaults to 0.
	/// </summary>
	public GameObject[] ListSombreros;
	public int SombreroSeleccionado = 0;
	/// <summary>
	/// The fifty SombreroCod fields (501 to 550) follow the same rule as the RopaCod ones: one copy
	/// line each in Guardar, in Cargar's load branch and in Cargar's reset branch.
	/// </summary>
	public int SombreroCod501;
	public int SombreroCod502;
	public int SombreroCod503;
	public int SombreroCod504;
	public int SombreroCod505;
	public int SombreroCod506;
	public int SombreroCod507;
	public int SombreroCod508;
	public int SombreroCod509;
	public int SombreroCod510;
	public int SombreroCod511;
	public int SombreroCod512;
	public int SombreroCod513;
	public int SombreroCod514;
	public int SombreroCod515;
	public int SombreroCod516;
	public int SombreroCod517;
	public int SombreroCod518;
	public int SombreroCod519;
	public int SombreroCod520;
	public int SombreroCod521;
	public int SombreroCod522;
	public int SombreroCod523;
	public int SombreroCod524;
	public int SombreroCod525;
	public int SombreroCod526;
	public int SombreroCod527;
	public int SombreroCod528;
	public int SombreroCod529;
	public int SombreroCod530;
	public int SombreroCod531;
	public int SombreroCod532;
	public int SombreroCod533;
	public int SombreroCod534;
	public int SombreroCod535;
	public int SombreroCod536;
	public int SombreroCod537;
	public int SombreroCod538;
	public int SombreroCod539;
	public int SombreroCod540;
	public int SombreroCod541;
	public int SombreroCod542;
	public int SombreroCod543;
	public int SombreroCod544;
	public int SombreroCod545;
	public int SombreroCod546;
	public int SombreroCod547;
	public int SombreroCod548;
	public int SombreroCod549;
	public int SombreroCod550;
	#endregion
	#region bloqueo de niveles
	/// <summary>
	/// Both level-selection handlers write these four thresholds, and they are also saved and
	/// restored. After a restart they hold the values of the last level chosen before the last
	/// save. In every bracket SinEstrellas is exactly one below DesbloquearEstrella1, for example
	/// 49 and 50.
	/// </summary>
	public int SinEstrellas;
	public int DesbloquearEstrella1;
	public int DesbloquearEstrella2;
	public int DesbloquearEstrella3;
	/// <summary>
	/// This class neither assigns nor saves these House variants. SeleccionNivelHouse writes the
	/// four fields above instead.
	/// </summary>
	public int SinEstrellasHouse;
	public int DesbloquearEstrella1House;
	public int DesbloquearEstrella2House;
	public int DesbloquearEstrella3House;
	#endregion
	#region estrellas y max niveles House
	/// <summary>
	/// Twenty House level slots plus their star total. Guardar and Cargar copy each one, and all
	/// are reset to 0 when no file exists.
	/// </summary>
	public int CantEstrellasHouse = 0;
	public int maxnivel1House = 0;
	public int maxnivel2House = 0;
	public int maxnivel3House = 0;
	public int maxnivel4House = 0;
	public int maxnivel5House = 0;
	public int maxnivel6House = 0;
	public int maxnivel7House = 0;
	public int maxnivel8House = 0;
	public int maxnivel9House = 0;
	public int maxnivel10House = 0;
	public int maxnivel11House = 0;
	public int maxnivel12House = 0;
	public int maxnivel13House = 0;
	public int maxnivel14House = 0;
	public int maxnivel15House = 0;
	public int maxnivel16House = 0;
	public int maxnivel17House = 0;
	public int maxnivel18House = 0;
	public int maxnivel19House = 0;
	public int maxnivel20House = 0;
	/// <summary>
	/// Set from the SeleccionNivelHouse notification payload. It is not written to the save file,
	/// so it only holds its value for the current session.
	/// </summary>
	public int NumeroNivelHouse;
	#endregion
	#region Cantidad y Desbloqueo de Misiones
	/// <summary>
	/// Mission counters, targets and reward fields. All nine are saved, restored, and reset to 0
	/// when no file exists.
	/// </summary>
	public int CantGatosRecatados = 0;
	public int CantMurcielagos = 0;
	public int CantLombrices = 0;
	public int RescateGatos = 0;
	public int RescateMurcielagos = 0;
	public int RescateLombrices = 0;
	public int RecompensaGatos= 0;
	public int RecompensaMurcielagos = 0;
	public int RecompensaLombrices = 0;

	#endregion
	/// <summary>
	/// Star total, overall score and per-fruit maxima. Each one is saved and restored.
	/// </summary>
	public int CantEstrellas = 0;
	public int MarcadorTotal = 0;
	public int puntuacionMaxima = 0;
	public int puntosNaranjaMax = 0;
	public int puntosManzanaMax = 0;
	public int puntosPeraMax = 0;
	public int puntosCamburMax = 0;
	public int puntosCerezaMax = 0;
	/// <summary>
	/// puntosobtenidos is persisted. puntuacionnivel is never copied by Guardar or Cargar, so it
	/// resets to its Inspector or initializer value on every launch.
	/// </summary>
	public int puntosobtenidos = 0;
	public int puntuacionnivel = 0;

	/// <summary>
	/// Set from the SeleccionNivel notification payload. Like NumeroNivelHouse, it is not saved.
	/// </summary>
	public int NumeroNivel;
	/// <summary>
	/// Seventy-five level slots, matching the highest bracket (61 to 75) in SeleccionNivel. Each
	/// slot is copied individually in Guardar and Cargar.
	/// </summary>
	public int maxnivel1 = 0;
	public int maxnivel2 = 0;
	public int maxnivel3 = 0;
	public int maxnivel4 = 0;
	public int maxnivel5 = 0;
	public int maxnivel6 = 0;
	public int maxnivel7 = 0;
	public int maxnivel8 = 0;
	public int maxnivel9 = 0;
	public int maxnivel10 = 0;
	public int maxnivel11 = 0;
	public int maxnivel12 = 0;
	public int maxnivel13 = 0;
	public int maxnivel14 = 0;
	public int maxnivel15 = 0;
	public int maxnivel16 = 0;
	public int maxnivel17 = 0;
	public int maxnivel18 = 0;
	public int maxnivel19 = 0;
	public int maxnivel20 = 0;
	public int maxnivel21 = 0;
	public int maxnivel22 = 0;
	public int maxnivel23 = 0;
	public int maxnivel24 = 0;
	public int maxnivel25 = 0;
	public int maxnivel26 = 0;
	public int maxnivel27 = 0;
	public int maxnivel28 = 0;
	public int maxnivel29 = 0;
	public int maxnivel30 = 0;
	public int maxnivel31 = 0;
	public int maxnivel32 = 0;
	public int maxnivel33 = 0;
	public int maxnivel34 = 0;
	public int maxnivel35 = 0;
	public int maxnivel36 = 0;
	public int maxnivel37 = 0;
	public int maxnivel38 = 0;
	public int maxnivel39 = 0;
	public int maxnivel40 = 0;
	public int maxnivel41 = 0;
	public int maxnivel42 = 0;
	public int maxnivel43 = 0;
	public int maxnivel44 = 0;
	public int maxnivel45 = 0;
	public int maxnivel46 = 0;
	public int maxnivel47 = 0;
	public int maxnivel48 = 0;
	public int maxnivel49 = 0;
	public int maxnivel50 = 0;
	public int maxnivel51 = 0;
	public int maxnivel52 = 0;
	public int maxnivel53 = 0;
	public int maxnivel54 = 0;
	public int maxnivel55 = 0;
	public int maxnivel56 = 0;
	public int maxnivel57 = 0;
	public int maxnivel58 = 0;
	public int maxnivel59 = 0;
	public int maxnivel60 = 0;
	public int maxnivel61 = 0;
	public int maxnivel62 = 0;
	public int maxnivel63 = 0;
	public int maxnivel64 = 0;
	public int maxnivel65 = 0;
	public int maxnivel66 = 0;
	public int maxnivel67 = 0;
	public int maxnivel68 = 0;
	public int maxnivel69 = 0;
	public int maxnivel70 = 0;
	public int maxnivel71 = 0;
	public int maxnivel72 = 0;
	public int maxnivel73 = 0;
	public int maxnivel74 = 0;
	public int maxnivel75 = 0;
	/// <summary>
	/// Four tutorial fields. They are saved, and reset to 0 when no save file exists.
	/// </summary>
	public int Tutorial1=0;
	public int Tutorial2=0;
	public int Tutorial3=0;
	public int Tutorial4=0;
	/// <summary>
	/// Starts at 1 instead of 0, and Cargar's reset branch uses 1 as well. PersonajeSeleccionado is
	/// treated the same way.
	/// </summary>
	public int GatoAzul = 1;
	public int PersonajeSeleccionado = 1;
	/// <summary>
	/// Language code read by CambiodeIdioma. Only 1, 2, 3, 5 and 6 have text branches, so 0 (the
	/// default) or any other value leaves the text fields unchanged.
	/// </summary>
	public int IdiomaSeleccionado = 0;
	/// <summary>
	/// These strings are filled only by CambiodeIdioma and are never saved. Until a language
	/// notification arrives, they keep their Inspector values.
	/// </summary>
	public string TextAyuda;
	public string TextNuevaMision;
	public string TextN ;
	public string TextM;
	public string TextP;
	public string TextC;
	public string TextCA;
	public string TextB;
	public string TextPl;
	public string TextO;
	public string TextD;
	public string TextPlat;
	public string TextInfoScore;
	public string TextPuntuacion;
	public string Textinvitar;
	/// <summary>
	/// These sprite arrays are not assigned or persisted by this class.
	/// </summary>
	public Sprite[] TextGo;
	public Sprite[] TextMisionC;
	public Sprite[] NuevoNivel;
	//Text MenuPrincipal
	public string BotonHome;
	public string BotonPlay;
	public string BotonShop;
	public string BotonShop2;
	public string BotonLogros; 
	public string BotonRanking;
	public string BotonConfig; 
	public string BotonAyuda;
	public string BotonIdioma; 
	public string ModoJuego; 
	//TextMiciones
	public string TextMisiones;
	public string TextMisionesR;
	public string TextMisionesE;

	// Singleton
	public static EstadoJuego estadoJuego;
	/// <summary>
	/// Built in Awake. Guardar and Cargar depend on Awake having run first: with a null path,
	/// File.Create throws and File.Exists returns false.
	/// </summary>
	private string rutaArchivo;
	private static System.Action<bool> ke;

	/// <summary>
	/// Enforces a single surviving instance. The Play Games platform is set up only on the instance
	/// that wins.
	/// </summary>
	private void Awake()
	{
		// The path is set before the singleton check, so even an instance about to be destroyed
		// has a valid path.
		rutaArchivo = Application.persistentDataPath + "/datos.dat";
		if (estadoJuego == null)
		{
			estadoJuego = this;
			// The object is kept across scene changes, so values changed in memory survive level
			// loads even between calls to Guardar.
			DontDestroyOnLoad(gameObject);
			// recommended for debugging:
			GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = true;
			// Activate the Google Play Games platform
			GooglePlayGames.PlayGamesPlatform.Activate();
		}
		else if (estadoJuego != this)
		{
			// Destroy takes effect at the end of the frame. It removes a later copy, such as one
			// placed in a scene loaded afterwards, so the first instance's fields remain the only
			// state.
			Destroy(gameObject);
		}
	}
		
	private void Start()
	{
		// A damaged file leaves the field defaults, and the next save replaces it.
		try
		{
			// Only SerializationException is caught here. That covers an empty file and a type
			// rejected by DatosBinder. Any other exception, such as an I/O error, propagates and
			// skips the rest of Start, including the observer registrations below.
			Cargar();
		}
		catch (SerializationException)
		{
		}
		GooglePlayGames.PlayGamesPlatform.Activate();
		// Registers this object under three notification names. Each name matches a handler method
		// of this class that takes a Notification. Because Cargar runs first, IdiomaSeleccionado
		// is already loaded, but the text fields stay unset until a CambiodeIdioma notification is
		// posted.
		NotificationCenter.DefaultCenter().AddObserver (this,"SeleccionNivel");
		NotificationCenter.DefaultCenter().AddObserver(this,"SeleccionNivelHouse");
		NotificationCenter.DefaultCenter().AddObserver(this,"CambiodeIdioma");
		// Sign-in runs last, after the platform has been activated.
		IniciarSesion();
	}

	/// <summary>
	/// Copies one language's strings into the public text fields, based on IdiomaSeleccionado. The
	/// notification argument is not read. Each handled branch assigns the same set of string
	/// fields, so switching languages replaces every label this method sets. The sprite arrays are
	/// left alone.
	/// </summary>
	void CambiodeIdioma(Notification notificacion)
	{
		// Code 1 holds Spanish texts.
		if (IdiomaSeleccionado == 1) 
		{
			// Fruit names below start with a line break, so any text they are appended to stays on
			// its own line above them.
			TextAyuda = "Click de  \nNuevo";
			TextNuevaMision = "Nueva Mision";
			TextPuntuacion = "Puntuacion ";
			TextN = "\nNaranjas";
			TextP = "\nPeras";
			TextM = "\nManzanas";
			TextC = "\nCerezas";
			TextCA = "\nBananas";
			TextB = "Bronce";
			TextPl = "Plata";
			TextO = "Oro";
			TextD = "Diamante";
			TextPlat = "Platino";
			TextInfoScore = "    Inicia Sesion\ninvita a tus amigos y \nsupera su Puntuacion";
			Textinvitar = "Invitar";
			BotonHome = "Inicio";
			BotonPlay = "Jugar";
			BotonShop = "Tienda";
			BotonShop2 = "Monedas";
			BotonLogros =  "Logros"; 
			BotonRanking = "Ranking";
			BotonConfig = "Opciones"; 
			BotonIdioma = "Idioma"; 
			BotonAyuda="Ayuda";
			ModoJuego= "Seleccione el Modo de Juego";
			//TextMiciones
			TextMisiones = "Misiones";
			TextMisionesR = "Rescate";
			TextMisionesE = "Eliminar";
		}

		// Code 2 holds English texts. Some values keep a leading space that the other branches
		// lack.
		if (IdiomaSeleccionado == 2) 
		{
			TextAyuda = "Click  \nAgain";
			TextNuevaMision = "New Mission";
			TextPuntuacion = "Total Score";
			TextN = "\nOranges";
			TextP = "\nPears";
			TextM = "\n Apples";
			TextC = "\nCherries";
			TextCA = "\nBananas";
			TextB = "Bronze";
			TextPl = "Silver";
			TextO = "Gold";
			TextD = "Diamond";
			TextPlat = "Platinum";
			TextInfoScore = "       Login\nInvite your friends\nexceeds its rating";
			Textinvitar = "Invite";
			//textMenu
			BotonHome = "Home";
			BotonPlay = " Play";
			BotonShop = " Shop";
			BotonShop2 = "  Coins";
			BotonLogros =  "Trophies"; 
			BotonRanking = "Ranking";
			BotonConfig = " Options"; 
			BotonIdioma = "Language"; 
			BotonAyuda=" Help";
			ModoJuego= "Select Mode Game";
			//TextMiciones
			TextMisiones = "Missions";
			TextMisionesR = "Rescue";
			TextMisionesE = "Remove";
		}

		// Code 3 mixes French labels with English fruit and medal names.
		if (IdiomaSeleccionado == 3) 
		{
			TextAyuda = "Click  \nAgain";
			TextNuevaMision = "nouvelle mission";
			TextPuntuacion = "Ponctuation ";
			TextN = "\nOranges";
			TextP = "\nPears";
			TextM = "\n Apples";
			TextC = "\nCherries";
			TextCA = "\nBananas";
			TextB = "Bronze";
			TextPl = "Silver";
			TextO = "Gold";
			TextD = "Diamond";
			TextPlat = "Platinum";
			TextInfoScore = "  Connectez-vous\nInvitez vos amis et\nbattre son Ponctuation";
			Textinvitar = "Invitez";
			BotonHome = "Home";
			BotonPlay = " Jouer";
			BotonShop = " Shop";
			BotonShop2 = "  Coins";
			BotonLogros =  "Trophies"; 
			BotonRanking = "Ranking";
			BotonConfig = " Options"; 
			BotonIdioma = "Langue"; 
			BotonAyuda=" Aider";
			ModoJuego= "Sélectionnez Le Mode Jeu";
			//TextMiciones
			TextMisiones = "Missionis";
			TextMisionesR = "Rescue";
			TextMisionesE = "Retirer";
		}

		// Code 5 holds Italian menu labels. The score and info texts are the same English strings
		// used by code 2.
		if (IdiomaSeleccionado == 5) 
		{
			TextAyuda = "Fare Clic\ndi nuovo";
			TextNuevaMision = "nuova Missione";
			TextPuntuacion = "Total Score";
			TextN = "\nOranges";
			TextP = "\nPears";
			TextM = "\n Apples";
			TextC = "\nCherries";
			TextCA = "\nBananas";
			TextB = "Bronze";
			TextPl = "Silver";
			TextO = "Gold";
			TextD = "Diamond";
			TextPlat = "Platinum";
			TextInfoScore = "       Login\nInvite your friends\nexceeds its rating";
			Textinvitar = "invitare";
			BotonHome = "Home";
			BotonPlay ="Giocare";
			BotonShop = "Negozio";
			BotonShop2 = " Monete";
			BotonLogros =  " Trofei"; 
			BotonRanking = "Ranking";
			BotonConfig = " Opzioni"; 
			BotonIdioma = "Lingua"; 
			BotonAyuda=" Aiuto";
			ModoJuego= "Select Mode Game";
			//TextMiciones
			TextMisiones = "Missions";
			TextMisionesR = "Salvataggio";
			TextMisionesE = "Rimuovere";
		}

		// Code 6 holds Russian menu and mission labels, with English strings for the other fields.
		if (IdiomaSeleccionado == 6) 
		{
			TextAyuda = "Click  \nAgain";
			TextNuevaMision = "New Mission";
			TextPuntuacion = "Total Score";
			TextN = "\nOranges";
			TextP = "\nPears";
			TextM = "\n Apples";
			TextC = "\nCherries";
			TextCA = "\nBananas";
			TextB = "Bronze";
			TextPl = "Silver";
			TextO = "Gold";
			TextD = "Diamond";
			TextPlat = "Platinum";
			TextInfoScore = "       Login\nInvite your friends\nexceeds its rating";
			Textinvitar = "invitare";
			BotonHome = "Home";
			BotonPlay = "играть";
			BotonShop = "магазин";
			BotonShop2 = " монеты";
			BotonLogros =  "Медали"; 
			BotonRanking = "Ranking";
			BotonConfig = "  опции"; 
			BotonIdioma = "язык"; 
			BotonAyuda=" Help";
			ModoJuego= "Выберите режим игры";
			//TextMiciones
			TextMisiones = " миссии ";
			TextMisionesR = "спасение";
			TextMisionesE = "удалять";
		}
	}


	//google play
	private void IniciarSesion() 
	{
		// Authentication completes asynchronously through the callback. The result is only logged,
		// so other code has to ask Social.localUser for the sign-in state. Since the Play Games
		// platform was activated earlier, this request goes to it.
		Social.localUser.Authenticate ((bool success) => 
		{
			if (success) 
			{
				Debug.Log("Login Sucess");
				return;
			}
			Debug.Log("Login failed");
		});
	}



	/// <summary>
	/// Picks the four star thresholds for a House level from its bracket. The brackets do not
	/// overlap, so at most one branch applies. It writes the same SinEstrellas and
	/// DesbloquearEstrella fields that SeleccionNivel writes.
	/// </summary>
	void SeleccionNivelHouse(Notification notificacion)
	{
		// data must hold a boxed int. Any other type, including null, makes this unboxing cast
		// throw before any field changes.
		NumeroNivelHouse = (int)notificacion.data;
		// Level 0 and negative numbers also fall into this first bracket.
		if (NumeroNivelHouse <= 1) 
		{
			SinEstrellas = 9;
			DesbloquearEstrella1 = 10;
			DesbloquearEstrella2 = 30;
			DesbloquearEstrella3 = 50;
		}
		if (NumeroNivelHouse == 2) 
		{
			SinEstrellas = 19;
			DesbloquearEstrella1 = 20;
			DesbloquearEstrella2 = 50;
			DesbloquearEstrella3 = 80;
		}
		// Example: level 5 matches 3 to 7 and sets 29, 30, 70 and 100.
		if (NumeroNivelHouse >= 3 && NumeroNivelHouse <= 7) 
		{
			SinEstrellas = 29;
			DesbloquearEstrella1 = 30;
			DesbloquearEstrella2 = 70;
			DesbloquearEstrella3 = 100;
		}
		if (NumeroNivelHouse >= 8 && NumeroNivelHouse <= 15) 
		{
			SinEstrellas = 49;
			DesbloquearEstrella1 = 50;
			DesbloquearEstrella2 = 100;
			DesbloquearEstrella3 = 150;
		}
		// No bracket covers House levels above 30. For those, NumeroNivelHouse is updated but the
		// thresholds keep their previous values.
		if (NumeroNivelHouse >= 16 && NumeroNivelHouse <= 30) 
		{
			SinEstrellas = 79;
			DesbloquearEstrella1 = 80;
			DesbloquearEstrella2 = 150;
			DesbloquearEstrella3 = 200;
		}
	}

	/// <summary>
	/// Maps a level number to its four star thresholds using eight non-overlapping brackets, up to
	/// level 75. For level 50, only the 46-to-60 branch matches, giving 149, 150, 230 and 300.
	/// </summary>
	void SeleccionNivel(Notification notificacion)
	{
		// Needs a boxed int payload, just like the House handler.
		NumeroNivel = (int)notificacion.data;
		// Levels 1 and below, including 0, get the lowest thresholds.
		if (  NumeroNivel <= 1) 
		{
			SinEstrellas = 9;
			DesbloquearEstrella1 = 10;
			DesbloquearEstrella2 = 30;
			DesbloquearEstrella3 = 50;
		}
		if (  NumeroNivel == 2) 
		{
			SinEstrellas = 19;
			DesbloquearEstrella1 = 20;
			DesbloquearEstrella2 = 50;
			DesbloquearEstrella3 = 80;
		}
		if (  NumeroNivel >= 3 &&   NumeroNivel <= 7) 
		{
			SinEstrellas = 29;
			DesbloquearEstrella1 = 30;
			DesbloquearEstrella2 = 70;
			DesbloquearEstrella3 = 100;
		}
		if (  NumeroNivel >= 8 &&   NumeroNivel <= 15) 
		{
			SinEstrellas = 49;
			DesbloquearEstrella1 = 50;
			DesbloquearEstrella2 = 100;
			DesbloquearEstrella3 = 150;
		}
		if (  NumeroNivel >= 16 &&   NumeroNivel <= 30) 
		{
			SinEstrellas = 79;
			DesbloquearEstrella1 = 80;
			DesbloquearEstrella2 = 150;
			DesbloquearEstrella3 = 200;
		}
		// The first five brackets are identical to the House brackets. This one and the two after
		// it exist only for this level set.
		if (  NumeroNivel >= 31 &&   NumeroNivel <= 45) 
		{
			SinEstrellas = 99;
			DesbloquearEstrella1 = 100;
			DesbloquearEstrella2 = 160;
			DesbloquearEstrella3 = 250;
		}
		if (  NumeroNivel >= 46 &&   NumeroNivel <= 60) 
		{
			SinEstrellas = 149;
			DesbloquearEstrella1 = 150;
			DesbloquearEstrella2 = 230;
			DesbloquearEstrella3 = 300;
		}
		// Levels above 75 match nothing, so the thresholds remain whatever the previous selection
		// left.
		if (  NumeroNivel >= 61 &&NumeroNivel <= 75) 
		{
			SinEstrellas = 199;
			DesbloquearEstrella1 = 200;
			DesbloquearEstrella2 = 300;
			DesbloquearEstrella3 = 400;
		}
	}

	/// <summary>
	/// Writes the entire persisted state in one pass. A new DatosAGuardar is built, every saved
	/// field is copied into it, and the result is serialized to rutaArchivo. Fields not copied here
	/// never reach disk: NumeroNivel, NumeroNivelHouse, puntuacionnivel, the House thresholds, the
	/// texts and the object arrays.
	/// </summary>
	public void Guardar()
	{
		BinaryFormatter formatter = new BinaryFormatter();
		// File.Create truncates any existing file, so each save completely replaces the previous
		// one.
		FileStream archivo = File.Create(rutaArchivo);

		// The field names on DatosAGuardar mirror the ones on this class. Cargar reads them back
		// under the same names.
		DatosAGuardar datos = new DatosAGuardar();
		datos.CantGatosRecatados = CantGatosRecatados;
		datos.CantMurcielagos = CantMurcielagos;
		datos.CantLombrices = CantLombrices;
		datos.CantGatosRecatados = CantGatosRecatados;
		datos.CantMurcielagos = CantMurcielagos;
		datos.CantLombrices = CantLombrices;
		datos.CantGatosRecatados = CantGatosRecatados;
		datos.CantMurcielagos = CantMurcielagos;
		datos.CantLombrices = CantLombrices;
		datos.RescateGatos = RescateGatos;
		datos.RescateMurcielagos = RescateMurcielagos;
		datos.RescateLombrices = RescateLombrices;
		datos.RecompensaGatos = RecompensaGatos;
		datos.RecompensaMurcielagos = RecompensaMurcielagos;
		datos.RecompensaLombrices = RecompensaLombrices;
		datos.Tutorial1 = Tutorial1;
		datos.Tutorial2 = Tutorial2;
		datos.Tutorial3 = Tutorial3;
		datos.Tutorial4 = Tutorial4;

		// Selection and character fields. Their defaults in Cargar's reset branch are 0, except
		// PersonajeSeleccionado and GatoAzul, which default to 1.
		datos.IdiomaSeleccionado = IdiomaSeleccionado;
		datos.PersonajeSeleccionado = PersonajeSeleccionado;
		datos.RopaSeleccionado = RopaSeleccionado;
		datos.GatoAzul = GatoAzul; 
		datos.GatoBlanco = GatoBlanco;
		datos.GatoNegro = GatoNegro; 
		datos.GatoPurpura = GatoPurpura; 
		datos.GatoAmarillo = GatoAmarillo;
		datos.Perro1 = Perro1;
		datos.Perro2 = Perro2; 
		datos.Perro3 = Perro3;
		datos.Perro4 = Perro4; 
		datos.Perro5 = Perro5;

		datos.RopaCod101 = RopaCod101;
		datos.RopaCod102 = RopaCod102;
		datos.RopaCod103 = RopaCod103;
		datos.RopaCod104 = RopaCod104;
		datos.RopaCod105 = RopaCod105;
		datos.RopaCod106 = RopaCod106;
		datos.RopaCod107 = RopaCod107;
		datos.RopaCod108 = RopaCod108;
		datos.RopaCod109 = RopaCod109;
		datos.RopaCod110 = RopaCod110;
		datos.RopaCod111 = RopaCod111;
		datos.RopaCod112 = RopaCod112;
		datos.RopaCod113 = RopaCod113;
		datos.RopaCod114 = RopaCod114;
		datos.RopaCod115 = RopaCod115;
		datos.RopaCod116 = RopaCod116;
		datos.RopaCod117 = RopaCod117;
		datos.RopaCod118 = RopaCod118;
		datos.RopaCod119 = RopaCod119;
		datos.RopaCod120 = RopaCod120;
		datos.RopaCod121 = RopaCod121;
		datos.RopaCod122 = RopaCod122;
		datos.RopaCod123 = RopaCod123;
		datos.RopaCod124 = RopaCod124;
		datos.RopaCod125 = RopaCod125;
		datos.RopaCod126 = RopaCod126;
		datos.RopaCod127 = RopaCod127;
		datos.RopaCod128 = RopaCod128;
		datos.RopaCod129 = RopaCod129;
		datos.RopaCod130 = RopaCod130;
		datos.RopaCod131 = RopaCod131;
		datos.RopaCod132 = RopaCod132;
		datos.RopaCod133 = RopaCod133;
		datos.RopaCod134 = RopaCod134;
		datos.RopaCod135 = RopaCod135;
		datos.RopaCod136 = RopaCod136;
		datos.RopaCod137 = RopaCod137;
		datos.RopaCod138 = RopaCod138;
		datos.RopaCod139 = RopaCod139;
		datos.RopaCod140 = RopaCod140;
		datos.RopaCod141 = RopaCod141;
		datos.RopaCod142 = RopaCod142;
		datos.RopaCod143 = RopaCod143;
		datos.RopaCod144 = RopaCod144;
		datos.RopaCod145 = RopaCod145;
		datos.RopaCod146 = RopaCod146;
		datos.RopaCod147 = RopaCod147;
		datos.RopaCod148 = RopaCod148;
		datos.RopaCod149 = RopaCod149;
		datos.RopaCod150 = RopaCod150;

		datos.SombreroSeleccionado = SombreroSeleccionado;
		datos.SombreroCod501 = SombreroCod501;
		datos.SombreroCod502 = SombreroCod502;
		datos.SombreroCod503 = SombreroCod503;
		datos.SombreroCod504 = SombreroCod504;
		datos.SombreroCod505 = SombreroCod505;
		datos.SombreroCod506 = SombreroCod506;
		datos.SombreroCod507 = SombreroCod507;
		datos.SombreroCod508 = SombreroCod508;
		datos.SombreroCod509  = SombreroCod509;
		datos.SombreroCod510 = SombreroCod510;
		datos.SombreroCod511 = SombreroCod511;
		datos.SombreroCod512 = SombreroCod512;
		datos.SombreroCod513 = SombreroCod513;
		datos.SombreroCod514 = SombreroCod514;
		datos.SombreroCod515 = SombreroCod515;
		datos.SombreroCod516 = SombreroCod516;
		datos.SombreroCod517 = SombreroCod517;
		datos.SombreroCod518 = SombreroCod518;
		datos.SombreroCod519 = SombreroCod519;
		datos.SombreroCod520 = SombreroCod520;
		datos.SombreroCod521 = SombreroCod521;
		datos.SombreroCod522 = SombreroCod522;
		datos.SombreroCod523 = SombreroCod523;
		datos.SombreroCod524 = SombreroCod524;
		datos.SombreroCod525 = SombreroCod525;
		datos.SombreroCod526 = SombreroCod526;
		datos.SombreroCod527 = SombreroCod527;
		datos.SombreroCod528 = SombreroCod528;
		datos.SombreroCod529 = SombreroCod529;
		datos.SombreroCod530 = SombreroCod530;
		datos.SombreroCod531 = SombreroCod531;
		datos.SombreroCod532 = SombreroCod532;
		datos.SombreroCod533 = SombreroCod533;
		datos.SombreroCod534 = SombreroCod534;
		datos.SombreroCod535 = SombreroCod535;
		datos.SombreroCod536 = SombreroCod536;
		datos.SombreroCod537 = SombreroCod537;
		datos.SombreroCod538 = SombreroCod538;
		datos.SombreroCod539 = SombreroCod539;
		datos.SombreroCod540 = SombreroCod540;
		datos.SombreroCod541 = SombreroCod541;
		datos.SombreroCod542 = SombreroCod542;
		datos.SombreroCod543 = SombreroCod543;
		datos.SombreroCod544 = SombreroCod544;
		datos.SombreroCod545 = SombreroCod545;
		datos.SombreroCod546 = SombreroCod546;
		datos.SombreroCod547 = SombreroCod547;
		datos.SombreroCod548 = SombreroCod548;
		datos.SombreroCod549 = SombreroCod549;
		datos.SombreroCod550 = SombreroCod550;
		// Star and score fields are saved together with the threshold values currently in effect.
		datos.CantEstrellas = CantEstrellas;
		datos.SinEstrellas = SinEstrellas;
		datos.DesbloquearEstrella1 = DesbloquearEstrella1;
		datos.DesbloquearEstrella2 = DesbloquearEstrella2;
		datos.DesbloquearEstrella3 = DesbloquearEstrella3;
		datos.puntosobtenidos = puntosobtenidos;
		datos.puntuacionMaxima = puntuacionMaxima;
		datos.puntosNaranjaMax = puntosNaranjaMax;
		datos.puntosManzanaMax = puntosManzanaMax;
		datos.puntosPeraMax = puntosPeraMax;
		datos.puntosCamburMax = puntosCamburMax;
		datos.puntosCerezaMax = puntosCerezaMax;
		datos.MarcadorTotal = MarcadorTotal;
		datos.maxnivel1 = maxnivel1;
		datos.maxnivel2 = maxnivel2;
		datos.maxnivel3 = maxnivel3;
		datos.maxnivel4 = maxnivel4;
		datos.maxnivel5 = maxnivel5;
		datos.maxnivel6 = maxnivel6;
		datos.maxnivel7 = maxnivel7;
		datos.maxnivel8 = maxnivel8;
		datos.maxnivel9 = maxnivel9;
		datos.maxnivel10 = maxnivel10;
		datos.maxnivel11 = maxnivel11;
		datos.maxnivel12 = maxnivel12;
		datos.maxnivel13 = maxnivel13;
		datos.maxnivel14 = maxnivel14;
		datos.maxnivel15 = maxnivel15;
		datos.maxnivel16 = maxnivel16;
		datos.maxnivel17 = maxnivel17;
		datos.maxnivel18 = maxnivel18;
		datos.maxnivel19 = maxnivel19;
		datos.maxnivel20 = maxnivel20;
		datos.maxnivel21 = maxnivel21;
		datos.maxnivel22 = maxnivel22;
		datos.maxnivel23 = maxnivel23;
		datos.maxnivel24 = maxnivel24;
		datos.maxnivel25 = maxnivel25;
		datos.maxnivel26 = maxnivel26;
		datos.maxnivel27 = maxnivel27;
		datos.maxnivel28 = maxnivel28;
		datos.maxnivel29 = maxnivel29;
		datos.maxnivel30 = maxnivel30;
		datos.maxnivel31 = maxnivel31;
		datos.maxnivel32 = maxnivel32;
		datos.maxnivel33 = maxnivel33;
		datos.maxnivel34 = maxnivel34;
		datos.maxnivel35 = maxnivel35;
		datos.maxnivel36 = maxnivel36;
		datos.maxnivel37 = maxnivel37;
		datos.maxnivel38 = maxnivel38;
		datos.maxnivel39 = maxnivel39;
		datos.maxnivel40 = maxnivel40;
		datos.maxnivel41 = maxnivel41;
		datos.maxnivel42 = maxnivel42;
		datos.maxnivel43 = maxnivel43;
		datos.maxnivel44 = maxnivel44;
		datos.maxnivel45 = maxnivel45;
		datos.maxnivel46 = maxnivel46;
		datos.maxnivel47 = maxnivel47;
		datos.maxnivel48 = maxnivel48;
		datos.maxnivel49 = maxnivel49;
		datos.maxnivel50 = maxnivel50;
		datos.maxnivel51 = maxnivel51;
		datos.maxnivel52 = maxnivel52;
		datos.maxnivel53 = maxnivel53;
		datos.maxnivel54 = maxnivel54;
		datos.maxnivel55 = maxnivel55;
		datos.maxnivel56 = maxnivel56;
		datos.maxnivel57 = maxnivel57;
		datos.maxnivel58 = maxnivel58;
		datos.maxnivel59 = maxnivel59;
		datos.maxnivel60 = maxnivel60;
		datos.maxnivel61 = maxnivel61;
		datos.maxnivel62 = maxnivel62;
		datos.maxnivel63 = maxnivel63;
		datos.maxnivel64 = maxnivel64;
		datos.maxnivel65 = maxnivel65;
		datos.maxnivel66 = maxnivel66;
		datos.maxnivel67 = maxnivel67;
		datos.maxnivel68 = maxnivel68;
		datos.maxnivel69 = maxnivel69;
		datos.maxnivel70= maxnivel70;
		datos.maxnivel71 = maxnivel71;
		datos.maxnivel72 = maxnivel72;
		datos.maxnivel73 = maxnivel73;
		datos.maxnivel74 = maxnivel74;
		datos.maxnivel75 =  maxnivel75;
		datos.CantEstrellasHouse = CantEstrellasHouse;
		datos.maxnivel1House = maxnivel1House;
		datos.maxnivel2House = maxnivel2House;
		datos.maxnivel3House = maxnivel3House;
		datos.maxnivel4House = maxnivel4House;
		datos.maxnivel5House = maxnivel5House;
		datos.maxnivel6House = maxnivel6House;
		datos.maxnivel7House = maxnivel7House;
		datos.maxnivel8House = maxnivel8House;
		datos.maxnivel9House = maxnivel9House;
		datos.maxnivel10House = maxnivel10House;
		datos.maxnivel11House = maxnivel11House;
		datos.maxnivel12House = maxnivel12House;
		datos.maxnivel13House = maxnivel13House;
		datos.maxnivel14House = maxnivel14House;
		datos.maxnivel15House = maxnivel15House;
		datos.maxnivel16House = maxnivel16House;
		datos.maxnivel17House = maxnivel17House;
		datos.maxnivel18House = maxnivel18House;
		datos.maxnivel19House = maxnivel19House;
		datos.maxnivel20House = maxnivel20House;

		// Serialization writes the full object graph in a single call. The stream is closed right
		// after, so the file is complete once this method returns.
		formatter.Serialize(archivo, datos);
		archivo.Close();
	}
		
	/// <summary>
	/// Restores state from rutaArchivo if the file exists. Otherwise every persisted field is reset
	/// to its default. Deserialization failures are thrown to the caller; Start catches only
	/// SerializationException.
	/// </summary>
	public void Cargar()
	{
		// When there is no file (the first launch, or Awake has not run yet), the else branch
		// below resets the fields.
		if (File.Exists(rutaArchivo))
		{
			BinaryFormatter formatter = new BinaryFormatter();
			// The binder must be in place before Deserialize, because it is consulted for each
			// type named in the stream. Anything other than DatosAGuardar is rejected by an
			// exception before any object is built.
			formatter.Binder = new DatosBinder();
			using FileStream archivo = File.Open(rutaArchivo, FileMode.Open);

			// An empty file raises SerializationException here, before any field is assigned. The
			// fields keep their current values.
			DatosAGuardar datos = (DatosAGuardar)formatter.Deserialize(archivo);
			 CantGatosRecatados = datos.CantGatosRecatados;
			 CantMurcielagos = datos.CantMurcielagos;
			 CantLombrices = datos.CantLombrices;
			 CantGatosRecatados = datos.CantGatosRecatados;
			 CantMurcielagos = datos.CantMurcielagos;
			 CantLombrices = datos.CantLombrices;
			 CantGatosRecatados = datos.CantGatosRecatados;
			CantMurcielagos = datos.CantMurcielagos;
			 CantLombrices = datos.CantLombrices;
			 RescateGatos = datos.RescateGatos;
			 RescateMurcielagos = datos.RescateMurcielagos;
			 RescateLombrices = datos.RescateLombrices;
			 RecompensaGatos = datos.RecompensaGatos;
			 RecompensaMurcielagos = datos.RecompensaMurcielagos;
			 RecompensaLombrices = datos.RecompensaLombrices;
			 Tutorial1 = datos.Tutorial1;
			 Tutorial2 = datos.Tutorial2;
			 Tutorial3 = datos.Tutorial3;
			 Tutorial4 = datos.Tutorial4;

			// Load order follows Guardar's write order. That order does not matter to the
			// formatter, because it matches members by name.
			IdiomaSeleccionado = datos.IdiomaSeleccionado;
			PersonajeSeleccionado = datos.PersonajeSeleccionado;
			RopaSeleccionado = datos.RopaSeleccionado;
			GatoAzul = datos.GatoAzul;
			GatoBlanco = datos.GatoBlanco;
			GatoNegro = datos.GatoNegro;
			GatoPurpura = datos.GatoPurpura;
			GatoAmarillo= datos.GatoAmarillo;
			Perro1 = datos.Perro1;
			Perro2 = datos.Perro2;
			Perro3 = datos.Perro3;
			Perro4 = datos.Perro4;
			Perro5 = datos.Perro5;

			RopaCod101 = datos.RopaCod101;
			RopaCod102 = datos.RopaCod102;
			RopaCod103 = datos.RopaCod103;
			RopaCod104 = datos.RopaCod104;
			RopaCod105 = datos.RopaCod105;
			RopaCod106 = datos.RopaCod106;
			RopaCod107 = datos.RopaCod107;
			RopaCod108 = datos.RopaCod108;
			RopaCod109 = datos.RopaCod109;
			RopaCod110 = datos.RopaCod110;
			RopaCod111 = datos.RopaCod111;
			RopaCod112 = datos.RopaCod112;
			RopaCod113 = datos.RopaCod113;
			RopaCod114 = datos.RopaCod114;
			RopaCod115 = datos.RopaCod115;
			RopaCod116 = datos.RopaCod116;
			RopaCod117 = datos.RopaCod117;
			RopaCod118 = datos.RopaCod118;
			RopaCod119 = datos.RopaCod119;
			RopaCod120 = datos.RopaCod120;
			RopaCod121 = datos.RopaCod121;
			RopaCod122 = datos.RopaCod122;
			RopaCod123 = datos.RopaCod123;
			RopaCod124 = datos.RopaCod124;
			RopaCod125 = datos.RopaCod125;
			RopaCod126 = datos.RopaCod126;
			RopaCod127 = datos.RopaCod127;
			RopaCod128 = datos.RopaCod128;
			RopaCod129 = datos.RopaCod129;
			RopaCod130 = datos.RopaCod130;
			RopaCod131 = datos.RopaCod131;
			RopaCod132 = datos.RopaCod132;
			RopaCod133 = datos.RopaCod133;
			RopaCod134 = datos.RopaCod134;
			RopaCod135 = datos.RopaCod135;
			RopaCod136 = datos.RopaCod136;
			RopaCod137 = datos.RopaCod137;
			RopaCod138 = datos.RopaCod138;
			RopaCod139 = datos.RopaCod139;
			RopaCod140 = datos.RopaCod140;
			RopaCod141 = datos.RopaCod141;
			RopaCod142 = datos.RopaCod142;
			RopaCod143 = datos.RopaCod143;
			RopaCod144 = datos.RopaCod144;
			RopaCod145 = datos.RopaCod145;
			RopaCod146 = datos.RopaCod146;
			RopaCod147 = datos.RopaCod147;
			RopaCod148 = datos.RopaCod148;
			RopaCod149 = datos.RopaCod149;
			RopaCod150 = datos.RopaCod150;

			SombreroSeleccionado = datos.SombreroSeleccionado;
			SombreroCod501 = datos.SombreroCod501;
			SombreroCod502 = datos.SombreroCod502;
			SombreroCod503 = datos.SombreroCod503;
			SombreroCod504 = datos.SombreroCod504;
			SombreroCod505 = datos.SombreroCod505;
			SombreroCod506 = datos.SombreroCod506;
			SombreroCod507 = datos.SombreroCod507;
			SombreroCod508 = datos.SombreroCod508;
			SombreroCod509  = datos.SombreroCod509;
			SombreroCod510 = datos.SombreroCod510;
			SombreroCod511 = datos.SombreroCod511;
			SombreroCod512 = datos.SombreroCod512;
			SombreroCod513 = datos.SombreroCod513;
			SombreroCod514 = datos.SombreroCod514;
			SombreroCod515 = datos.SombreroCod515;
			SombreroCod516 = datos.SombreroCod516;
			SombreroCod517 = datos.SombreroCod517;
			SombreroCod518 = datos.SombreroCod518;
			SombreroCod519 = datos.SombreroCod519;
			SombreroCod520 = datos.SombreroCod520;
			SombreroCod521 = datos.SombreroCod521;
			SombreroCod522 = datos.SombreroCod522;
			SombreroCod523 = datos.SombreroCod523;
			SombreroCod524 = datos.SombreroCod524;
			SombreroCod525 = datos.SombreroCod525;
			SombreroCod526 = datos.SombreroCod526;
			SombreroCod527 = datos.SombreroCod527;
			SombreroCod528 = datos.SombreroCod528;
			SombreroCod529 = datos.SombreroCod529;
			SombreroCod530 = datos.SombreroCod530;
			SombreroCod531 = datos.SombreroCod531;
			SombreroCod532 = datos.SombreroCod532;
			SombreroCod533 = datos.SombreroCod533;
			SombreroCod534 = datos.SombreroCod534;
			SombreroCod535 = datos.SombreroCod535;
			SombreroCod536 = datos.SombreroCod536;
			SombreroCod537 = datos.SombreroCod537;
			SombreroCod538 = datos.SombreroCod538;
			SombreroCod539 = datos.SombreroCod539;
			SombreroCod540 = datos.SombreroCod540;
			SombreroCod541 = datos.SombreroCod541;
			SombreroCod542 = datos.SombreroCod542;
			SombreroCod543 = datos.SombreroCod543;
			SombreroCod544 = datos.SombreroCod544;
			SombreroCod545 = datos.SombreroCod545;
			SombreroCod546 = datos.SombreroCod546;
			SombreroCod547 = datos.SombreroCod547;
			SombreroCod548 = datos.SombreroCod548;
			SombreroCod549 = datos.SombreroCod549;
			SombreroCod550 = datos.SombreroCod550;
			// The thresholds restored here are those of the last level selected before saving.
			// They stay in effect until the next level-selection notification.
			CantEstrellas = datos.CantEstrellas;
			SinEstrellas = datos.SinEstrellas;
			DesbloquearEstrella1 = datos.DesbloquearEstrella1;
			DesbloquearEstrella2 = datos.DesbloquearEstrella2;
			DesbloquearEstrella3 = datos.DesbloquearEstrella3;
			puntosobtenidos = datos.puntosobtenidos;
			puntuacionMaxima = datos.puntuacionMaxima;
			puntosNaranjaMax = datos.puntosNaranjaMax;
			puntosManzanaMax = datos.puntosManzanaMax;
			puntosPeraMax = datos.puntosPeraMax;
			puntosCamburMax = datos.puntosCamburMax;
			puntosCerezaMax = datos.puntosCerezaMax;
			MarcadorTotal = datos.MarcadorTotal;
			maxnivel1 = datos.maxnivel1;
			maxnivel2 = datos.maxnivel2;
			maxnivel3 = datos.maxnivel3;
			maxnivel4 = datos.maxnivel4;
			maxnivel5 = datos.maxnivel5;
			maxnivel6 = datos.maxnivel6;
			maxnivel7 = datos.maxnivel7;
			maxnivel8 = datos.maxnivel8;
			maxnivel9 = datos.maxnivel9;
			maxnivel10 = datos.maxnivel10;
			maxnivel11 = datos.maxnivel11;
			maxnivel12 = datos.maxnivel12;
			maxnivel13 = datos.maxnivel13;
			maxnivel14 = datos.maxnivel14;
			maxnivel15 = datos.maxnivel15;
			maxnivel16 = datos.maxnivel16;
			maxnivel17 = datos.maxnivel17;
			maxnivel18 = datos.maxnivel18;
			maxnivel19 = datos.maxnivel19;
			maxnivel20 = datos.maxnivel20;
			maxnivel21 = datos.maxnivel21;
			maxnivel22 = datos.maxnivel22;
			maxnivel23 = datos.maxnivel23;
			maxnivel24 = datos.maxnivel24;
			maxnivel25 = datos.maxnivel25;
			maxnivel26 = datos.maxnivel26;
			maxnivel27 = datos.maxnivel27;
			maxnivel28 = datos.maxnivel28;
			maxnivel29 = datos.maxnivel29;
			maxnivel30 = datos.maxnivel30;
			maxnivel31 = datos.maxnivel31;
			maxnivel32 = datos.maxnivel32;
			maxnivel33 = datos.maxnivel33;
			maxnivel34 = datos.maxnivel34;
			maxnivel35 = datos.maxnivel35;
			maxnivel36 = datos.maxnivel36;
			maxnivel37 = datos.maxnivel37;
			maxnivel38 = datos.maxnivel38;
			maxnivel39 = datos.maxnivel39;
			maxnivel40 = datos.maxnivel40;
			maxnivel41 = datos.maxnivel41;
			maxnivel42 = datos.maxnivel42;
			maxnivel43 = datos.maxnivel43;
			maxnivel44 = datos.maxnivel44;
			maxnivel45 = datos.maxnivel45;
			maxnivel46 = datos.maxnivel46;
			maxnivel47 = datos.maxnivel47;
			maxnivel48 = datos.maxnivel48;
			maxnivel49 = datos.maxnivel49;
			maxnivel50 = datos.maxnivel50;
			maxnivel51 = datos.maxnivel51;
			maxnivel52 = datos.maxnivel52;
			maxnivel53 = datos.maxnivel53;
			maxnivel54 = datos.maxnivel54;
			maxnivel55 = datos.maxnivel55;
			maxnivel56 = datos.maxnivel56;
			maxnivel57 = datos.maxnivel57;
			maxnivel58 = datos.maxnivel58;
			maxnivel59 = datos.maxnivel59;
			maxnivel60 = datos.maxnivel60;
			maxnivel61 = datos.maxnivel61;
			maxnivel62 = datos.maxnivel62;
			maxnivel63 = datos.maxnivel63;
			maxnivel64 = datos.maxnivel64;
			maxnivel65 = datos.maxnivel65;
			maxnivel66 = datos.maxnivel66;
			maxnivel67 = datos.maxnivel67;
			maxnivel68 = datos.maxnivel68;
			maxnivel69 = datos.maxnivel69;
			maxnivel70= datos.maxnivel70;
			maxnivel71 = datos.maxnivel71;
			maxnivel72 = datos.maxnivel72;
			maxnivel73 = datos.maxnivel73;
			maxnivel74 = datos.maxnivel74;
			maxnivel75 =  datos.maxnivel75;
			CantEstrellasHouse = datos.CantEstrellasHouse;
			maxnivel1House = datos.maxnivel1House;
			maxnivel2House = datos.maxnivel2House;
			maxnivel3House = datos.maxnivel3House;
			maxnivel4House = datos.maxnivel4House;
			maxnivel5House = datos.maxnivel5House;
			maxnivel6House = datos.maxnivel6House;
			maxnivel7House = datos.maxnivel7House;
			maxnivel8House = datos.maxnivel8House;
			maxnivel9House = datos.maxnivel9House;
			maxnivel10House = datos.maxnivel10House;
			maxnivel11House = datos.maxnivel11House;
			maxnivel12House = datos.maxnivel12House;
			maxnivel13House = datos.maxnivel13House;
			maxnivel14House = datos.maxnivel14House;
			maxnivel15House = datos.maxnivel15House;
			maxnivel16House = datos.maxnivel16House;
			maxnivel17House = datos.maxnivel17House;
			maxnivel18House = datos.maxnivel18House;
			maxnivel19House = datos.maxnivel19House;
			maxnivel20House = datos.maxnivel20House;
			// The using declaration also disposes the stream when this block ends.
			archivo.Close();
		}
		else
		{
			// Reset branch: each persisted field is set to its default. NumeroNivel,
			// NumeroNivelHouse and the text fields are left untouched.
			CantGatosRecatados = 0;
			CantMurcielagos = 0;
			CantLombrices = 0;
			CantGatosRecatados = 0;
			CantMurcielagos = 0;
			CantLombrices= 0;
			RescateGatos = 0;
			RescateMurcielagos = 0;
			RescateLombrices = 0;
			RecompensaGatos = 0;
			RecompensaMurcielagos = 0;
			RecompensaLombrices = 0;
			Tutorial1 = 0;
			Tutorial2 = 0;
			Tutorial3 = 0;
			Tutorial4 = 0;

			// A language code of 0 matches no branch in CambiodeIdioma, so a fresh install leaves
			// the text fields at their Inspector values.
			IdiomaSeleccionado = 0;

			// These defaults of 1 match the field initializers for PersonajeSeleccionado and
			// GatoAzul.
			PersonajeSeleccionado = 1;
			RopaSeleccionado = 0;
			GatoAzul = 1;
			GatoBlanco = 0;
			GatoNegro = 0;
			GatoPurpura = 0;
			GatoAmarillo= 0;
			Perro1 = 0;
			Perro2 = 0;
			Perro3 = 0;
			Perro4 = 0;
			Perro5 = 0;


			RopaCod101 = 0;
			RopaCod102 = 0;
			RopaCod103 = 0;
			RopaCod104 = 0;
			RopaCod105 = 0;
			RopaCod106 = 0;
			RopaCod107 = 0;
			RopaCod108 = 0;
			RopaCod109 = 0;
			RopaCod110 = 0;
			RopaCod111 = 0;
			RopaCod112 = 0;
			RopaCod113 = 0;
			RopaCod114 = 0;
			RopaCod115 = 0;
			RopaCod116 = 0;
			RopaCod117 = 0;
			RopaCod118 = 0;
			RopaCod119 = 0;
			RopaCod120 = 0;
			RopaCod121 = 0;
			RopaCod122 = 0;
			RopaCod123 = 0;
			RopaCod124 = 0;
			RopaCod125 = 0;
			RopaCod126 = 0;
			RopaCod127 = 0;
			RopaCod128 = 0;
			RopaCod129 = 0;
			RopaCod130 = 0;
			RopaCod131 = 0;
			RopaCod132 = 0;
			RopaCod133 = 0;
			RopaCod134 = 0;
			RopaCod135 = 0;
			RopaCod136 = 0;
			RopaCod137 = 0;
			RopaCod138 = 0;
			RopaCod139 = 0;
			RopaCod140 = 0;
			RopaCod141 = 0;
			RopaCod142 = 0;
			RopaCod143 = 0;
			RopaCod144 = 0;
			RopaCod145 = 0;
			RopaCod146 = 0;
			RopaCod147 = 0;
			RopaCod148 = 0;
			RopaCod149 = 0;
			RopaCod150 = 0;

			SombreroSeleccionado = 0;
			SombreroCod501 = 0;
			SombreroCod502 = 0;
			SombreroCod503 = 0;
			SombreroCod504 = 0;
			SombreroCod505 = 0;
			SombreroCod506 = 0;
			SombreroCod507 = 0;
			SombreroCod508 = 0;
			SombreroCod509 = 0;
			SombreroCod510 = 0;
			SombreroCod511 = 0;
			SombreroCod512 = 0;
			SombreroCod513 = 0;
			SombreroCod514 = 0;
			SombreroCod515 = 0;
			SombreroCod516 = 0;
			SombreroCod517 = 0;
			SombreroCod518 = 0;
			SombreroCod519 = 0;
			SombreroCod520 = 0;
			SombreroCod521 = 0;
			SombreroCod522 = 0;
			SombreroCod523 = 0;
			SombreroCod524 = 0;
			SombreroCod525 = 0;
			SombreroCod526 = 0;
			SombreroCod527 = 0;
			SombreroCod528 = 0;
			SombreroCod529 = 0;
			SombreroCod530 = 0;
			SombreroCod531 = 0;
			SombreroCod532 = 0;
			SombreroCod533 = 0;
			SombreroCod534 = 0;
			SombreroCod535 = 0;
			SombreroCod536 = 0;
			SombreroCod537 = 0;
			SombreroCod538 = 0;
			SombreroCod539 = 0;
			SombreroCod540 = 0;
			SombreroCod541 = 0;
			SombreroCod542 = 0;
			SombreroCod543 = 0;
			SombreroCod544 = 0;
			SombreroCod545 = 0;
			SombreroCod546 = 0;
			SombreroCod547 = 0;
			SombreroCod548 = 0;
			SombreroCod549 = 0;
			SombreroCod550 = 0;
			// The thresholds reset to 0 until a level is selected.
			MarcadorTotal = 0;
			CantEstrellas = 0;
			SinEstrellas = 0;
			DesbloquearEstrella1 = 0;
			DesbloquearEstrella2 = 0;
			DesbloquearEstrella3 = 0;
			puntosobtenidos = 0;
			puntuacionMaxima = 0;
			puntosNaranjaMax = 0;
			puntosManzanaMax = 0;
			puntosPeraMax = 0;
			puntosCamburMax = 0;
			puntosCerezaMax = 0;
			maxnivel1 = 0;
			maxnivel2 = 0;
			maxnivel3 = 0;
			maxnivel4 = 0;
			maxnivel5 = 0;
			maxnivel6 = 0;
			maxnivel7 = 0;
			maxnivel8 = 0;
			maxnivel9 = 0;
			maxnivel10 = 0;
			maxnivel11 = 0;
			maxnivel12 = 0;
			maxnivel13 = 0;
			maxnivel14 = 0;
			maxnivel15 = 0;
			maxnivel16 = 0;
			maxnivel17 = 0;
			maxnivel18 = 0;
			maxnivel19 = 0;
			maxnivel20 = 0;
			maxnivel21 = 0;
			maxnivel22 = 0;
			maxnivel23 = 0;
			maxnivel24 = 0;
			maxnivel25 = 0;
			maxnivel26 = 0;
			maxnivel27 = 0;
			maxnivel28 = 0;
			maxnivel29 = 0;
			maxnivel30= 0;
			maxnivel31= 0;
			maxnivel32= 0;
			maxnivel33= 0;
			maxnivel34= 0;
			maxnivel35= 0;
			maxnivel36= 0;
			maxnivel37= 0;
			maxnivel38= 0;
			maxnivel39= 0;
			maxnivel40= 0;
			maxnivel41= 0;
			maxnivel42= 0;
			maxnivel43= 0;
			maxnivel44= 0;
			maxnivel45 = 0;
			maxnivel46 = 0;
			maxnivel47 = 0;
			maxnivel48 = 0;
			maxnivel49 = 0;
			maxnivel50 = 0;
			maxnivel51 = 0;
			maxnivel52 = 0;
			maxnivel53 = 0;
			maxnivel54 = 0;
			maxnivel55 = 0;
			maxnivel56 = 0;
			maxnivel57 = 0;
			maxnivel58 = 0;
			maxnivel59 = 0;
			maxnivel60 = 0;
			maxnivel61 = 0;
			maxnivel62 = 0;
			maxnivel63 = 0;
			maxnivel64 = 0;
			maxnivel65 = 0;
			maxnivel66 = 0;
			maxnivel67 = 0;
			maxnivel68 = 0;
			maxnivel69 = 0;
			maxnivel70 = 0;
			maxnivel71 = 0;
			maxnivel72 = 0;
			maxnivel73 = 0;
			maxnivel74 = 0;
			maxnivel75 = 0;
			CantEstrellasHouse = 0;
			maxnivel1House = 0;
			maxnivel2House = 0;
			maxnivel3House = 0;
			maxnivel4House = 0;
			maxnivel5House = 0;
			maxnivel6House = 0;
			maxnivel7House = 0;
			maxnivel8House = 0;
			maxnivel9House = 0;
			maxnivel10House = 0;
			maxnivel11House = 0;
			maxnivel12House = 0;
			maxnivel13House = 0;
			maxnivel14House = 0;
			maxnivel15House = 0;
			maxnivel16House = 0;
			maxnivel17House = 0;
			maxnivel18House = 0;
			maxnivel19House = 0;
			maxnivel20House = 0;
		}
	}

	// Only the save data type may be read back from the file.
	private sealed class DatosBinder : SerializationBinder
	{
		/// <summary>
		/// Called by BinaryFormatter for each type recorded in the stream. assemblyName is ignored,
		/// and only the full type name is compared. Primitive fields never reach the binder. If
		/// DatosAGuardar ever gains a field of another class type, that type must also be accepted
		/// here, or every load fails.
		/// </summary>
		public override System.Type BindToType(string assemblyName, string typeName)
		{
			// The full name includes any namespace, so moving or renaming DatosAGuardar makes
			// existing save files fail to load.
			if (typeName == typeof(DatosAGuardar).FullName)
			{
				return typeof(DatosAGuardar);
			}
			// The exception type is SerializationException, so Start catches it. The game then
			// continues with field values that were never loaded.
			throw new SerializationException("Tipo no permitido: " + typeName);
		}
	}
}
