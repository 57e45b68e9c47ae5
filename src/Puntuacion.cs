/*
 * Keeps the player's running score and five fruit counts for the current play, and shows them on
 * TextMesh labels; each of the six is stored XOR-masked with a fresh random key on every write.
 * Start registers this component under eleven notification names that match its handler methods.
 * The Incrementar handlers unbox an int amount, add it to a masked value and refresh the matching
 * label, while the PuntosEliminar handlers add to plain public counters. Either PersonajeHaMuerto
 * handler raises the best score for the current level and house level in the shared
 * EstadoJuego.estadoJuego object, adds the fruit and elimination counts to its totals and calls
 * Guardar. The two death handlers differ in how they fold the run's score into the stored totals.
 */
using UnityEngine;

/// <summary>
/// A Unity component, so Unity calls Start before the first frame it is enabled. The notification
/// handlers are registered only there, so the labels and counters react only after Start has run.
/// </summary>
public class Puntuacion : MonoBehaviour {
    /// <summary>
    /// Key for the score mask. It starts at 0 like _Puntuacion, so before the first write the
    /// getter returns 0 ^ 0 = 0.
    /// </summary>
    int KeyPuntuacion;
    /// <summary>
    /// Holds the score XOR KeyPuntuacion rather than the score itself. Reading it directly gives a
    /// number that changes with every write even when the score does not.
    /// </summary>
    int _Puntuacion;

	/// <summary>
	/// Score for the current play, read and written through a mask. Every handler in this class
	/// uses this property and never the backing fields, so the masked pair always stays consistent.
	/// </summary>
	public int puntuacion {
		get {
			// XOR with the same key undoes the mask, because (v ^ k) ^ k = v. For example, a
			// stored 9 with key 12 gives 9 ^ 12 = 5. Reading never changes the key, so two reads
			// in a row return the same value.
			return (_Puntuacion ^ KeyPuntuacion);
		} set {
			// A new key is drawn on every write. The int overload of Random.Range excludes its
			// upper bound, so the key lies in 0 to int.MaxValue - 1. Its sign bit is therefore
			// always 0, and a negative score still gives a negative stored value.
			KeyPuntuacion = UnityEngine.Random.Range(0, int.MaxValue);
			// Must run after the key assignment above. If the order were swapped, the value would
			// be masked with the old key while the getter used the new one. Example: value 5, new
			// key 12 stores 5 ^ 12 = 9.
			_Puntuacion = value ^ KeyPuntuacion;
		} 
	}

    /// <summary>
    /// Key for the orange count mask. It starts at 0, so the count reads 0 until the first write.
    /// </summary>
    int KeypuntosNaranja;
    /// <summary>
    /// Orange count XOR its key. It is only meaningful together with KeypuntosNaranja.
    /// </summary>
    int _puntosNaranja;

    /// <summary>
    /// Oranges collected this play, masked the same way as puntuacion. IncrementarNaranja adds to
    /// it, and the death handlers add it to puntosNaranjaMax.
    /// </summary>
    public int puntosNaranja {
        get
        {
            // Unmasks with the current key. Example: stored 6 with key 3 gives 6 ^ 3 = 5.
            return (_puntosNaranja ^ KeypuntosNaranja);
        }
        set
        {
            // Re-keys on every write, with a non-negative key below int.MaxValue.
            KeypuntosNaranja = UnityEngine.Random.Range(0, int.MaxValue);
            // Masks with the key drawn on the line above; these two steps must stay in this order.
            _puntosNaranja = value ^ KeypuntosNaranja;
        }
    }

    /// <summary>
    /// Key for the apple count mask, 0 until the first write.
    /// </summary>
    int KeypuntosManzana;
    /// <summary>
    /// Apple count XOR its key.
    /// </summary>
    int _puntosManzana;

    /// <summary>
    /// Apples collected this play. It is updated by IncrementarManzana and summed into
    /// puntosManzanaMax when the character dies.
    /// </summary>
    public int puntosManzana
    {
        get
        {
            return (_puntosManzana ^ KeypuntosManzana);
        }
        set
        {
            // A fresh key per write, so equal counts written twice are stored as different masked
            // numbers.
            KeypuntosManzana = UnityEngine.Random.Range(0, int.MaxValue);
            _puntosManzana = value ^ KeypuntosManzana;
        }
    }

    /// <summary>
    /// Key for the pear count mask. It is written only by the puntosPera setter below.
    /// </summary>
    int Keypuntospera;
    /// <summary>
    /// Pear count XOR Keypuntospera.
    /// </summary>
    int _puntospera;

    /// <summary>
    /// Pears collected this play. It is shown on marcadorPera and summed into puntosPeraMax.
    /// </summary>
    public int puntosPera
    {
        get
        {
            return (_puntospera ^ Keypuntospera);
        }
        set
        {
            // The new key must be set before the next line masks with it.
            Keypuntospera = UnityEngine.Random.Range(0, int.MaxValue);
            _puntospera = value ^ Keypuntospera;
        }
    }

    /// <summary>
    /// Key for the cambur count mask, 0 before any write.
    /// </summary>
    int KeypuntosCambur;
    /// <summary>
    /// Cambur count XOR its key.
    /// </summary>
    int _puntosCambur;

    /// <summary>
    /// Cambur collected this play. It is shown on marcadorCambur and summed into puntosCamburMax.
    /// </summary>
    public int puntosCambur
    {
        get
        {
            return (_puntosCambur ^ KeypuntosCambur);
        }
        set
        {
            // The key is redrawn on each assignment, including assignments that leave the count
            // unchanged.
            KeypuntosCambur = UnityEngine.Random.Range(0, int.MaxValue);
            _puntosCambur = value ^ KeypuntosCambur;
        }
    }

    /// <summary>
    /// Key for the cherry count mask, starting at 0.
    /// </summary>
    int keypuntosCereza;
    /// <summary>
    /// Cherry count XOR keypuntosCereza.
    /// </summary>
    int _puntosCereza;

    /// <summary>
    /// Cherries collected this play. It is shown on marcadorCereza and summed into puntosCerezaMax.
    /// </summary>
    public int puntosCereza
    {
        get
        {
            return (_puntosCereza ^ keypuntosCereza);
        }
        set
        {
            // A new non-negative key per write, drawn before masking.
            keypuntosCereza = UnityEngine.Random.Range(0, int.MaxValue);
            _puntosCereza = value ^ keypuntosCereza;
        }
    }

    //Una variable secreta de tipo Int
    int keyMarcadorTotal;
    /// <summary>
    /// Masked value paired with keyMarcadorTotal; both start at 0, so the property reads 0 until
    /// set.
    /// </summary>
    int _MarcadorTotal;

    /// <summary>
    /// Masked like the other properties. It is a separate member from
    /// EstadoJuego.estadoJuego.MarcadorTotal, which PersonajeHaMuerto2 is what updates.
    /// </summary>
    public int MarcadorTotal
	{
		//Obtener la propiedad
		get
		{
			// XOR with the current key restores the plain total.
			return (_MarcadorTotal ^ keyMarcadorTotal);
		}
		//Cambiar la variable cuando sea seteada
		set
		{
			//Cambiamos la llave secreta
			keyMarcadorTotal = UnityEngine.Random.Range(0, int.MaxValue);
			//Una forma de encriptar nuestro valor con la llave secreta.
			_MarcadorTotal = (value ^ keyMarcadorTotal);
		}
	}

    /// <summary>
    /// Label for the score, set in the Inspector. ActualizarMarcador writes to it in Start and
    /// after each IncrementarPuntos, so leaving it unassigned throws a NullReferenceException at
    /// that point.
    /// </summary>
    public TextMesh marcador;
    /// <summary>
    /// Orange label. It is first written only when IncrementarNaranja runs, so until then it keeps
    /// whatever text it has in the scene.
    /// </summary>
    public TextMesh marcadorNaranja;
    /// <summary>
    /// Apple label, written by ActualizarMarcadorM after each apple increment.
    /// </summary>
    public TextMesh marcadorManzana;
    /// <summary>
    /// Pear label, written by ActualizarMarcadorP after each pear increment.
    /// </summary>
    public TextMesh marcadorPera;
    /// <summary>
    /// Cherry label, written by ActualizarMarcadorCe after each cherry increment.
    /// </summary>
    public TextMesh marcadorCereza;
    /// <summary>
    /// Cambur label, written by ActualizarMarcadorC after each cambur increment.
    /// </summary>
    public TextMesh marcadorCambur;

    // Use this for initialization
    void Start () {
        // Each registered name is spelled exactly like a handler method in this class that takes a
        // Notification. Renaming a handler without changing its string here breaks the link
        // between the two.
        NotificationCenter.DefaultCenter().AddObserver(this, "IncrementarPuntos");

        // The five fruit names each pair with an Incrementar handler that adds to one masked count
        // and refreshes one label.
        NotificationCenter.DefaultCenter().AddObserver(this, "IncrementarNaranja");

        NotificationCenter.DefaultCenter().AddObserver(this, "IncrementarManzana");

        NotificationCenter.DefaultCenter().AddObserver(this, "IncrementarPera");

        NotificationCenter.DefaultCenter().AddObserver(this, "IncrementarCambur");

        NotificationCenter.DefaultCenter().AddObserver(this, "IncrementarCereza");

        // Two separate death notifications are handled. PersonajeHaMuerto2 adds the score to the
        // stored totals, and PersonajeHaMuerto3 resets puntuacionnivel to 0 instead.
        NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeHaMuerto2");

        NotificationCenter.DefaultCenter().AddObserver(this, "PersonajeHaMuerto3");

        // The three PuntosEliminar names feed the plain counters declared below. Those counters
        // are only read back in the death handlers.
        NotificationCenter.DefaultCenter().AddObserver(this, "PuntosEliminarCarcel");

        NotificationCenter.DefaultCenter().AddObserver(this, "PuntosEliminarLombris");

        NotificationCenter.DefaultCenter().AddObserver(this, "PuntosEliminarMurcielago");

        // Shows the score before any points arrive, normally 0 because the masked pair starts at 0
        // ^ 0. The fruit labels are not written here.
        ActualizarMarcador();
	}

    /// <summary>
    /// Public int serialized by Unity. The death handlers add the score to
    /// EstadoJuego.estadoJuego.puntosobtenidos, not to this field.
    /// </summary>
    public int puntosobtenidos;
    /// <summary>
    /// Plain, unmasked count of Carcel eliminations for this play. Being public, its starting value
    /// comes from the Inspector, and both death handlers add it to CantGatosRecatados.
    /// </summary>
    public int EliminarCarcel;

    /// <summary>
    /// Plain count of Murcielago eliminations, added to CantMurcielagos on death.
    /// </summary>
    public int EliminarMurcielago;

    /// <summary>
    /// Plain count of Lombris eliminations, added to CantLombrices on death.
    /// </summary>
    public int EliminarLombris;

    /// <summary>
    /// Adds the amount carried by the notification to EliminarCarcel. No label is refreshed.
    /// </summary>
    void PuntosEliminarCarcel(Notification notificacion)
    {
        // The data is unboxed, so it must be a boxed int. Any other type throws
        // InvalidCastException, and null throws NullReferenceException.
        int agregarCarcel = (int)notificacion.data;
        // Accumulates without any bound, so a negative amount lowers the count. Example: 2 + 1 =
        // 3.
        EliminarCarcel = EliminarCarcel+ agregarCarcel;
    }

    /// <summary>
    /// Same pattern as PuntosEliminarCarcel, applied to EliminarLombris.
    /// </summary>
    void PuntosEliminarLombris(Notification notificacion)
    {
        // Requires a boxed int in notificacion.data.
        int agregarLombri = (int)notificacion.data;
        // Running sum for this play, read by both death handlers.
        EliminarLombris = EliminarLombris + agregarLombri;
    }

    /// <summary>
    /// Same pattern again, applied to EliminarMurcielago.
    /// </summary>
    void PuntosEliminarMurcielago(Notification notificacion)
    {
        // Requires a boxed int in notificacion.data.
        int agregarMurcielago = (int)notificacion.data;
        // Running sum, added to CantMurcielagos on death.
        EliminarMurcielago = EliminarMurcielago + agregarMurcielago;
    }

    /// <summary>
    /// Stores the results of this play without adding its score to the score totals. It updates the
    /// level and house-level records, adds the fruit and elimination counts, sets puntuacionnivel
    /// to 0 and then calls Guardar. Nothing here resets the local counts, so a second call adds the
    /// same amounts again.
    /// </summary>
    void PersonajeHaMuerto3(Notification notificacion)
    {
        // The level number comes from the shared EstadoJuego.estadoJuego object and selects which
        // maxnivel field to compare against.
        int nivelPuntosMaximos = EstadoJuego.estadoJuego.NumeroNivel;

        // Only levels 1 to 75 have a case. Any other number, such as 0 or 76, updates no level
        // record but the rest of the method still runs.
        switch (nivelPuntosMaximos)
        {
            case 1:
                // A record is replaced only when it is strictly beaten. Example: with maxnivel1 at
                // 120, a score of 150 stores 150, while a score of 120 leaves it unchanged.
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel1)
                {
                    // Reads puntuacion through its getter again. The key does not change between
                    // the two reads, so the compared and stored values are equal.
                    EstadoJuego.estadoJuego.maxnivel1 = puntuacion;
                }
                break;
            case 2:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel2)
                {
                    EstadoJuego.estadoJuego.maxnivel2 = puntuacion;
                }
                break;
            case 3:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel3)
                {
                    EstadoJuego.estadoJuego.maxnivel3 = puntuacion;
                }
                break;
            case 4:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel4)
                {
                    EstadoJuego.estadoJuego.maxnivel4 = puntuacion;
                }
                break;
            case 5:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel5)
                {
                    EstadoJuego.estadoJuego.maxnivel5 = puntuacion;
                }
                break;
            case 6:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel6)
                {
                    EstadoJuego.estadoJuego.maxnivel6 = puntuacion;
                }
                break;
            case 7:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel7)
                {
                    EstadoJuego.estadoJuego.maxnivel7 = puntuacion;
                }
                break;
            case 8:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel8)
                {
                    EstadoJuego.estadoJuego.maxnivel8 = puntuacion;
                }
                break;
            case 9:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel9)
                {
                    EstadoJuego.estadoJuego.maxnivel9 = puntuacion;
                }
                break;
            case 10:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel10)
                {
                    EstadoJuego.estadoJuego.maxnivel10 = puntuacion;
                }
                break;
            case 11:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel11)
                {
                    EstadoJuego.estadoJuego.maxnivel11 = puntuacion;
                }
                break;
            case 12:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel12)
                {
                    EstadoJuego.estadoJuego.maxnivel12 = puntuacion;
                }
                break;
            case 13:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel13)
                {
                    EstadoJuego.estadoJuego.maxnivel13 = puntuacion;
                }
                break;
            case 14:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel14)
                {
                    EstadoJuego.estadoJuego.maxnivel14 = puntuacion;
                }
                break;
            case 15:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel15)
                {
                    EstadoJuego.estadoJuego.maxnivel15 = puntuacion;
                }
                break;
            case 16:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel16)
                {
                    EstadoJuego.estadoJuego.maxnivel16 = puntuacion;
                }
                break;
            case 17:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel17)
                {
                    EstadoJuego.estadoJuego.maxnivel17 = puntuacion;
                }
                break;
            case 18:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel18)
                {
                    EstadoJuego.estadoJuego.maxnivel18 = puntuacion;
                }
                break;
            case 19:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel19)
                {
                    EstadoJuego.estadoJuego.maxnivel19 = puntuacion;
                }
                break;
            case 20:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel20)
                {
                    EstadoJuego.estadoJuego.maxnivel20 = puntuacion;
                }
                break;
            case 21:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel21)
                {
                    EstadoJuego.estadoJuego.maxnivel21 = puntuacion;
                }
                break;
            case 22:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel22)
                {
                    EstadoJuego.estadoJuego.maxnivel22 = puntuacion;
                }
                break;
            case 23:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel23)
                {
                    EstadoJuego.estadoJuego.maxnivel23 = puntuacion;
                }
                break;
            case 24:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel24)
                {
                    EstadoJuego.estadoJuego.maxnivel24 = puntuacion;
                }
                break;
            case 25:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel25)
                {
                    EstadoJuego.estadoJuego.maxnivel25 = puntuacion;
                }
                break;
            case 26:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel26)
                {
                    EstadoJuego.estadoJuego.maxnivel26 = puntuacion;
                }
                break;
            case 27:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel27)
                {
                    EstadoJuego.estadoJuego.maxnivel27 = puntuacion;
                }
                break;
            case 28:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel28)
                {
                    EstadoJuego.estadoJuego.maxnivel28 = puntuacion;
                }
                break;
            case 29:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel29)
                {
                    EstadoJuego.estadoJuego.maxnivel29 = puntuacion;
                }
                break;
            case 30:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel30)
                {
                    EstadoJuego.estadoJuego.maxnivel30 = puntuacion;
                }
                break;
            case 31:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel31)
                {
                    EstadoJuego.estadoJuego.maxnivel31 = puntuacion;
                }
                break;
            case 32:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel32)
                {
                    EstadoJuego.estadoJuego.maxnivel32 = puntuacion;
                }
                break;
            case 33:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel33)
                {
                    EstadoJuego.estadoJuego.maxnivel33 = puntuacion;
                }
                break;
            case 34:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel34)
                {
                    EstadoJuego.estadoJuego.maxnivel34 = puntuacion;
                }
                break;
            case 35:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel35)
                {
                    EstadoJuego.estadoJuego.maxnivel35 = puntuacion;
                }
                break;
            case 36:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel36)
                {
                    EstadoJuego.estadoJuego.maxnivel36 = puntuacion;
                }
                break;
            case 37:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel37)
                {
                    EstadoJuego.estadoJuego.maxnivel37 = puntuacion;
                }
                break;
            case 38:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel38)
                {
                    EstadoJuego.estadoJuego.maxnivel38 = puntuacion;
                }
                break;
            case 39:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel39)
                {
                    EstadoJuego.estadoJuego.maxnivel39 = puntuacion;
                }
                break;
            case 40:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel40)
                {
                    EstadoJuego.estadoJuego.maxnivel40 = puntuacion;
                }
                break;
            case 41:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel41)
                {
                    EstadoJuego.estadoJuego.maxnivel41 = puntuacion;
                }
                break;
            case 42:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel42)
                {
                    EstadoJuego.estadoJuego.maxnivel42 = puntuacion;
                }
                break;
            case 43:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel43)
                {
                    EstadoJuego.estadoJuego.maxnivel43 = puntuacion;
                }
                break;
            case 44:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel44)
                {
                    EstadoJuego.estadoJuego.maxnivel44 = puntuacion;
                }
                break;
            case 45:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel45)
                {
                    EstadoJuego.estadoJuego.maxnivel45 = puntuacion;
                }
                break;
            case 46:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel46)
                {
                    EstadoJuego.estadoJuego.maxnivel46 = puntuacion;
                }
                break;
            case 47:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel47)
                {
                    EstadoJuego.estadoJuego.maxnivel47 = puntuacion;
                }
                break;
            case 48:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel48)
                {
                    EstadoJuego.estadoJuego.maxnivel48 = puntuacion;
                }
                break;
            case 49:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel49)
                {
                    EstadoJuego.estadoJuego.maxnivel49 = puntuacion;
                }
                break;
            case 50:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel50)
                {
                    EstadoJuego.estadoJuego.maxnivel50 = puntuacion;
                }
                break;
            case 51:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel51)
                {
                    EstadoJuego.estadoJuego.maxnivel51 = puntuacion;
                }
                break;
            case 52:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel52)
                {
                    EstadoJuego.estadoJuego.maxnivel52 = puntuacion;
                }
                break;
            case 53:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel53)
                {
                    EstadoJuego.estadoJuego.maxnivel53 = puntuacion;
                }
                break;
            case 54:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel54)
                {
                    EstadoJuego.estadoJuego.maxnivel54 = puntuacion;
                }
                break;
            case 55:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel55)
                {
                    EstadoJuego.estadoJuego.maxnivel55 = puntuacion;
                }
                break;
            case 56:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel56)
                {
                    EstadoJuego.estadoJuego.maxnivel56 = puntuacion;
                }
                break;
            case 57:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel57)
                {
                    EstadoJuego.estadoJuego.maxnivel57 = puntuacion;
                }
                break;
            case 58:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel58)
                {
                    EstadoJuego.estadoJuego.maxnivel58 = puntuacion;
                }
                break;
            case 59:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel59)
                {
                    EstadoJuego.estadoJuego.maxnivel59 = puntuacion;
                }
                break;
            case 60:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel60)
                {
                    EstadoJuego.estadoJuego.maxnivel60 = puntuacion;
                }
                break;
            case 61:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel61)
                {
                    EstadoJuego.estadoJuego.maxnivel61 = puntuacion;
                }
                break;
            case 62:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel62)
                {
                    EstadoJuego.estadoJuego.maxnivel62 = puntuacion;
                }
                break;
            case 63:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel63)
                {
                    EstadoJuego.estadoJuego.maxnivel63 = puntuacion;
                }
                break;
            case 64:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel64)
                {
                    EstadoJuego.estadoJuego.maxnivel64 = puntuacion;
                }
                break;
            case 65:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel65)
                {
                    EstadoJuego.estadoJuego.maxnivel65 = puntuacion;
                }
                break;
            case 66:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel66)
                {
                    EstadoJuego.estadoJuego.maxnivel66 = puntuacion;
                }
                break;
            case 67:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel67)
                {
                    EstadoJuego.estadoJuego.maxnivel67 = puntuacion;
                }
                break;
            case 68:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel68)
                {
                    EstadoJuego.estadoJuego.maxnivel68 = puntuacion;
                }
                break;
            case 69:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel69)
                {
                    EstadoJuego.estadoJuego.maxnivel69 = puntuacion;
                }
                break;
            case 70:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel70)
                {
                    EstadoJuego.estadoJuego.maxnivel70 = puntuacion;
                }
                break;
            case 71:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel71)
                {
                    EstadoJuego.estadoJuego.maxnivel71 = puntuacion;
                }
                break;
            case 72:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel72)
                {
                    EstadoJuego.estadoJuego.maxnivel72 = puntuacion;
                }
                break;
            case 73:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel73)
                {
                    EstadoJuego.estadoJuego.maxnivel73 = puntuacion;
                }
                break;
            case 74:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel74)
                {
                    EstadoJuego.estadoJuego.maxnivel74 = puntuacion;
                }
                break;
            // Highest regular level with a case. Adding a level beyond 75 needs a new case here
            // and in PersonajeHaMuerto2.
            case 75:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel75)
                {
                    EstadoJuego.estadoJuego.maxnivel75 = puntuacion;
                }
                break;



        }

        // A second, independent level number for the House levels. Both switches always run, so
        // one call can update one regular record and one House record.
        int nivelPuntosMaximosHouse = EstadoJuego.estadoJuego.NumeroNivelHouse;

        // Only House levels 1 to 20 have a case; any other value skips the House record.
        switch (nivelPuntosMaximosHouse)
        {
            case 1:
                // Same strictly-greater rule as the regular levels. Example: with maxnivel1House
                // at 0, any positive score replaces it.
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel1House)
                {
                    EstadoJuego.estadoJuego.maxnivel1House = puntuacion;
                }
                break;
            case 2:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel2House)
                {
                    EstadoJuego.estadoJuego.maxnivel2House = puntuacion;
                }
                break;
            case 3:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel3House)
                {
                    EstadoJuego.estadoJuego.maxnivel3House = puntuacion;
                }
                break;
            case 4:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel4House)
                {
                    EstadoJuego.estadoJuego.maxnivel4House = puntuacion;
                }
                break;
            case 5:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel5House)
                {
                    EstadoJuego.estadoJuego.maxnivel5House = puntuacion;
                }
                break;
            case 6:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel6House)
                {
                    EstadoJuego.estadoJuego.maxnivel6House = puntuacion;
                }
                break;
            case 7:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel7House)
                {
                    EstadoJuego.estadoJuego.maxnivel7House = puntuacion;
                }
                break;
            case 8:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel8House)
                {
                    EstadoJuego.estadoJuego.maxnivel8House = puntuacion;
                }
                break;
            case 9:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel9House)
                {
                    EstadoJuego.estadoJuego.maxnivel9House = puntuacion;
                }
                break;
            case 10:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel10House)
                {
                    EstadoJuego.estadoJuego.maxnivel10House = puntuacion;
                }
                break;
            case 11:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel11House)
                {
                    EstadoJuego.estadoJuego.maxnivel11House = puntuacion;
                }
                break;
            case 12:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel12House)
                {
                    EstadoJuego.estadoJuego.maxnivel12House = puntuacion;
                }
                break;
            case 13:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel13House)
                {
                    EstadoJuego.estadoJuego.maxnivel13House = puntuacion;
                }
                break;
            case 14:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel14House)
                {
                    EstadoJuego.estadoJuego.maxnivel14House = puntuacion;
                }
                break;
            case 15:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel15House)
                {
                    EstadoJuego.estadoJuego.maxnivel15House = puntuacion;
                }
                break;
            case 16:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel16House)
                {
                    EstadoJuego.estadoJuego.maxnivel16House = puntuacion;
                }
                break;
            case 17:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel17House)
                {
                    EstadoJuego.estadoJuego.maxnivel17House = puntuacion;
                }
                break;
            case 18:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel18House)
                {
                    EstadoJuego.estadoJuego.maxnivel18House = puntuacion;
                }
                break;
            case 19:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel19House)
                {
                    EstadoJuego.estadoJuego.maxnivel19House = puntuacion;
                }
                break;
            case 20:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel20House)
                {
                    EstadoJuego.estadoJuego.maxnivel20House = puntuacion;
                }
                // Last House case. A House level above 20 needs a matching case here and in
                // PersonajeHaMuerto2.
                break;
        }

        //ASIGNAR VARIABLES PARA LAS RECOLECCIONES

        EstadoJuego.estadoJuego.puntosNaranjaMax = EstadoJuego.estadoJuego.puntosNaranjaMax + puntosNaranja;

        // Fruit counts are summed into the totals rather than compared as records. Example:
        // puntosManzanaMax 40 plus 7 apples this play gives 47. The orange total above is added
        // the same way.
        EstadoJuego.estadoJuego.puntosManzanaMax = EstadoJuego.estadoJuego.puntosManzanaMax + puntosManzana;

        EstadoJuego.estadoJuego.puntosPeraMax = EstadoJuego.estadoJuego.puntosPeraMax + puntosPera;

        EstadoJuego.estadoJuego.puntosCerezaMax = EstadoJuego.estadoJuego.puntosCerezaMax + puntosCereza;

        EstadoJuego.estadoJuego.puntosCamburMax = EstadoJuego.estadoJuego.puntosCamburMax + puntosCambur;

        // Sets the level score to 0. This handler also leaves puntosobtenidos, puntuacionMaxima
        // and MarcadorTotal as they were, unlike PersonajeHaMuerto2.
        EstadoJuego.estadoJuego.puntuacionnivel = 0;



        //Muetras

        EstadoJuego.estadoJuego.CantGatosRecatados = EstadoJuego.estadoJuego.CantGatosRecatados + EliminarCarcel;

        // Elimination counts are added to the stored totals, and the Carcel count to
        // CantGatosRecatados above. The local counters keep their values after this.
        EstadoJuego.estadoJuego.CantMurcielagos = EstadoJuego.estadoJuego.CantMurcielagos + EliminarMurcielago;

        EstadoJuego.estadoJuego.CantLombrices = EstadoJuego.estadoJuego.CantLombrices + EliminarLombris;

        // Called after every assignment above, so all of this method's updates are already in
        // EstadoJuego.estadoJuego when Guardar runs.
        EstadoJuego.estadoJuego.Guardar();

       
    }

    /// <summary>
    /// Stores the results of this play and adds its score to the score totals. It performs the same
    /// record and fruit updates as PersonajeHaMuerto3, then adds the score to puntosobtenidos,
    /// puntuacionMaxima and MarcadorTotal, stores it as puntuacionnivel, adds the elimination
    /// counts and calls Guardar.
    /// </summary>
    void PersonajeHaMuerto2(Notification notificacion)
    {

        // Regular level number from the shared state, used to pick one of the 75 maxnivel fields.
        int nivelPuntosMaximos = EstadoJuego.estadoJuego.NumeroNivel;

        // Same cases as in PersonajeHaMuerto3. A level outside 1 to 75 skips the record update
        // only.
        switch (nivelPuntosMaximos)
        {
            case 1:
                // Strictly-greater check: a tie keeps the existing record.
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel1)
                {
                    EstadoJuego.estadoJuego.maxnivel1 = puntuacion;
                }
                break;
            case 2:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel2)
                {
                    EstadoJuego.estadoJuego.maxnivel2 = puntuacion;
                }
                break;
            case 3:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel3)
                {
                    EstadoJuego.estadoJuego.maxnivel3 = puntuacion;
                }
                break;
            case 4:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel4)
                {
                    EstadoJuego.estadoJuego.maxnivel4 = puntuacion;
                }
                break;
            case 5:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel5)
                {
                    EstadoJuego.estadoJuego.maxnivel5 = puntuacion;
                }
                break;
            case 6:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel6)
                {
                    EstadoJuego.estadoJuego.maxnivel6 = puntuacion;
                }
                break;
            case 7:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel7)
                {
                    EstadoJuego.estadoJuego.maxnivel7 = puntuacion;
                }
                break;
            case 8:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel8)
                {
                    EstadoJuego.estadoJuego.maxnivel8 = puntuacion;
                }
                break;
            case 9:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel9)
                {
                    EstadoJuego.estadoJuego.maxnivel9 = puntuacion;
                }
                break;
            case 10:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel10)
                {
                    EstadoJuego.estadoJuego.maxnivel10 = puntuacion;
                }
                break;
            case 11:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel11)
                {
                    EstadoJuego.estadoJuego.maxnivel11 = puntuacion;
                }
                break;
            case 12:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel12)
                {
                    EstadoJuego.estadoJuego.maxnivel12 = puntuacion;
                }
                break;
            case 13:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel13)
                {
                    EstadoJuego.estadoJuego.maxnivel13 = puntuacion;
                }
                break;
            case 14:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel14)
                {
                    EstadoJuego.estadoJuego.maxnivel14 = puntuacion;
                }
                break;
            case 15:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel15)
                {
                    EstadoJuego.estadoJuego.maxnivel15 = puntuacion;
                }
                break;
            case 16:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel16)
                {
                    EstadoJuego.estadoJuego.maxnivel16 = puntuacion;
                }
                break;
            case 17:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel17)
                {
                    EstadoJuego.estadoJuego.maxnivel17 = puntuacion;
                }
                break;
            case 18:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel18)
                {
                    EstadoJuego.estadoJuego.maxnivel18 = puntuacion;
                }
                break;
            case 19:
                if ( puntuacion > EstadoJuego.estadoJuego.maxnivel19)
                {
                    EstadoJuego.estadoJuego.maxnivel19 = puntuacion;
                }
                break;
            case 20:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel20)
                {
                    EstadoJuego.estadoJuego.maxnivel20 = puntuacion;
                }
                break;
            case 21:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel21)
                {
                    EstadoJuego.estadoJuego.maxnivel21 = puntuacion;
                }
                break;
            case 22:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel22)
                {
                    EstadoJuego.estadoJuego.maxnivel22 = puntuacion;
                }
                break;
            case 23:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel23)
                {
                    EstadoJuego.estadoJuego.maxnivel23 = puntuacion;
                }
                break;
            case 24:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel24)
                {
                    EstadoJuego.estadoJuego.maxnivel24 = puntuacion;
                }
                break;
            case 25:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel25)
                {
                    EstadoJuego.estadoJuego.maxnivel25 = puntuacion;
                }
                break;
            case 26:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel26)
                {
                    EstadoJuego.estadoJuego.maxnivel26 = puntuacion;
                }
                break;
            case 27:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel27)
                {
                    EstadoJuego.estadoJuego.maxnivel27 = puntuacion;
                }
                break;
            case 28:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel28)
                {
                    EstadoJuego.estadoJuego.maxnivel28 = puntuacion;
                }
                break;
            case 29:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel29)
                {
                    EstadoJuego.estadoJuego.maxnivel29 = puntuacion;
                }
                break;
            case 30:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel30)
                {
                    EstadoJuego.estadoJuego.maxnivel30 = puntuacion;
                }
                break;
            case 31:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel31)
                {
                    EstadoJuego.estadoJuego.maxnivel31 = puntuacion;
                }
                break;
            case 32:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel32)
                {
                    EstadoJuego.estadoJuego.maxnivel32 = puntuacion;
                }
                break;
            case 33:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel33)
                {
                    EstadoJuego.estadoJuego.maxnivel33 = puntuacion;
                }
                break;
            case 34:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel34)
                {
                    EstadoJuego.estadoJuego.maxnivel34 = puntuacion;
                }
                break;
            case 35:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel35)
                {
                    EstadoJuego.estadoJuego.maxnivel35 = puntuacion;
                }
                break;
            case 36:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel36)
                {
                    EstadoJuego.estadoJuego.maxnivel36 = puntuacion;
                }
                break;
            case 37:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel37)
                {
                    EstadoJuego.estadoJuego.maxnivel37 = puntuacion;
                }
                break;
            case 38:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel38)
                {
                    EstadoJuego.estadoJuego.maxnivel38 = puntuacion;
                }
                break;
            case 39:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel39)
                {
                    EstadoJuego.estadoJuego.maxnivel39 = puntuacion;
                }
                break;
            case 40:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel40)
                {
                    EstadoJuego.estadoJuego.maxnivel40 = puntuacion;
                }
                break;
            case 41:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel41)
                {
                    EstadoJuego.estadoJuego.maxnivel41 = puntuacion;
                }
                break;
            case 42:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel42)
                {
                    EstadoJuego.estadoJuego.maxnivel42 = puntuacion;
                }
                break;
            case 43:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel43)
                {
                    EstadoJuego.estadoJuego.maxnivel43 = puntuacion;
                }
                break;
            case 44:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel44)
                {
                    EstadoJuego.estadoJuego.maxnivel44 = puntuacion;
                }
                break;
            case 45:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel45)
                {
                    EstadoJuego.estadoJuego.maxnivel45 = puntuacion;
                }
                break;
            case 46:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel46)
                {
                    EstadoJuego.estadoJuego.maxnivel46 = puntuacion;
                }
                break;
            case 47:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel47)
                {
                    EstadoJuego.estadoJuego.maxnivel47 = puntuacion;
                }
                break;
            case 48:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel48)
                {
                    EstadoJuego.estadoJuego.maxnivel48 = puntuacion;
                }
                break;
            case 49:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel49)
                {
                    EstadoJuego.estadoJuego.maxnivel49 = puntuacion;
                }
                break;
            case 50:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel50)
                {
                    EstadoJuego.estadoJuego.maxnivel50 = puntuacion;
                }
                break;
            case 51:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel51)
                {
                    EstadoJuego.estadoJuego.maxnivel51 = puntuacion;
                }
                break;
            case 52:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel52)
                {
                    EstadoJuego.estadoJuego.maxnivel52 = puntuacion;
                }
                break;
            case 53:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel53)
                {
                    EstadoJuego.estadoJuego.maxnivel53 = puntuacion;
                }
                break;
            case 54:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel54)
                {
                    EstadoJuego.estadoJuego.maxnivel54 = puntuacion;
                }
                break;
            case 55:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel55)
                {
                    EstadoJuego.estadoJuego.maxnivel55 = puntuacion;
                }
                break;
            case 56:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel56)
                {
                    EstadoJuego.estadoJuego.maxnivel56 = puntuacion;
                }
                break;
            case 57:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel57)
                {
                    EstadoJuego.estadoJuego.maxnivel57 = puntuacion;
                }
                break;
            case 58:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel58)
                {
                    EstadoJuego.estadoJuego.maxnivel58 = puntuacion;
                }
                break;
            case 59:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel59)
                {
                    EstadoJuego.estadoJuego.maxnivel59 = puntuacion;
                }
                break;
            case 60:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel60)
                {
                    EstadoJuego.estadoJuego.maxnivel60 = puntuacion;
                }
                break;
            case 61:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel61)
                {
                    EstadoJuego.estadoJuego.maxnivel61 = puntuacion;
                }
                break;
            case 62:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel62)
                {
                    EstadoJuego.estadoJuego.maxnivel62 = puntuacion;
                }
                break;
            case 63:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel63)
                {
                    EstadoJuego.estadoJuego.maxnivel63 = puntuacion;
                }
                break;
            case 64:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel64)
                {
                    EstadoJuego.estadoJuego.maxnivel64 = puntuacion;
                }
                break;
            case 65:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel65)
                {
                    EstadoJuego.estadoJuego.maxnivel65 = puntuacion;
                }
                break;
            case 66:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel66)
                {
                    EstadoJuego.estadoJuego.maxnivel66 = puntuacion;
                }
                break;
            case 67:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel67)
                {
                    EstadoJuego.estadoJuego.maxnivel67 = puntuacion;
                }
                break;
            case 68:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel68)
                {
                    EstadoJuego.estadoJuego.maxnivel68 = puntuacion;
                }
                break;
            case 69:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel69)
                {
                    EstadoJuego.estadoJuego.maxnivel69 = puntuacion;
                }
                break;
            case 70:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel70)
                {
                    EstadoJuego.estadoJuego.maxnivel70 = puntuacion;
                }
                break;
            case 71:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel71)
                {
                    EstadoJuego.estadoJuego.maxnivel71 = puntuacion;
                }
                break;
            case 72:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel72)
                {
                    EstadoJuego.estadoJuego.maxnivel72 = puntuacion;
                }
                break;
            case 73:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel73)
                {
                    EstadoJuego.estadoJuego.maxnivel73 = puntuacion;
                }
                break;
            case 74:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel74)
                {
                    EstadoJuego.estadoJuego.maxnivel74 = puntuacion;
                }
                break;
            // Last regular level with a record; both death handlers stop at 75.
            case 75:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel75)
                {
                    EstadoJuego.estadoJuego.maxnivel75 = puntuacion;
                }
                break;



        }

        // House level number, checked independently of the regular level.
        int nivelPuntosMaximosHouse = EstadoJuego.estadoJuego.NumeroNivelHouse;

        // House records exist for levels 1 to 20 only.
        switch (nivelPuntosMaximosHouse)
        {
            case 1:
                // Example: with maxnivel1House at 300, a score of 310 stores 310 and a score of
                // 290 leaves 300.
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel1House)
                {
                    EstadoJuego.estadoJuego.maxnivel1House = puntuacion;
                }
                break;
            case 2:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel2House)
                {
                    EstadoJuego.estadoJuego.maxnivel2House = puntuacion;
                }
                break;
            case 3:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel3House)
                {
                    EstadoJuego.estadoJuego.maxnivel3House = puntuacion;
                }
                break;
            case 4:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel4House)
                {
                    EstadoJuego.estadoJuego.maxnivel4House = puntuacion;
                }
                break;
            case 5:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel5House)
                {
                    EstadoJuego.estadoJuego.maxnivel5House = puntuacion;
                }
                break;
            case 6:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel6House)
                {
                    EstadoJuego.estadoJuego.maxnivel6House = puntuacion;
                }
                break;
            case 7:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel7House)
                {
                    EstadoJuego.estadoJuego.maxnivel7House = puntuacion;
                }
                break;
            case 8:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel8House)
                {
                    EstadoJuego.estadoJuego.maxnivel8House = puntuacion;
                }
                break;
            case 9:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel9House)
                {
                    EstadoJuego.estadoJuego.maxnivel9House = puntuacion;
                }
                break;
            case 10:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel10House)
                {
                    EstadoJuego.estadoJuego.maxnivel10House = puntuacion;
                }
                break;
            case 11:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel11House)
                {
                    EstadoJuego.estadoJuego.maxnivel11House = puntuacion;
                }
                break;
            case 12:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel12House)
                {
                    EstadoJuego.estadoJuego.maxnivel12House = puntuacion;
                }
                break;
            case 13:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel13House)
                {
                    EstadoJuego.estadoJuego.maxnivel13House = puntuacion;
                }
                break;
            case 14:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel14House)
                {
                    EstadoJuego.estadoJuego.maxnivel14House = puntuacion;
                }
                break;
            case 15:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel15House)
                {
                    EstadoJuego.estadoJuego.maxnivel15House = puntuacion;
                }
                break;
            case 16:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel16House)
                {
                    EstadoJuego.estadoJuego.maxnivel16House = puntuacion;
                }
                break;
            case 17:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel17House)
                {
                    EstadoJuego.estadoJuego.maxnivel17House = puntuacion;
                }
                break;
            case 18:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel18House)
                {
                    EstadoJuego.estadoJuego.maxnivel18House = puntuacion;
                }
                break;
            case 19:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel19House)
                {
                    EstadoJuego.estadoJuego.maxnivel19House = puntuacion;
                }
                break;
            case 20:
                if (puntuacion > EstadoJuego.estadoJuego.maxnivel20House)
                {
                    EstadoJuego.estadoJuego.maxnivel20House = puntuacion;
                }
                break;

        }


        //ASIGNAR VARIABLES PARA LAS RECOLECCIONES

        EstadoJuego.estadoJuego.puntosNaranjaMax = EstadoJuego.estadoJuego.puntosNaranjaMax + puntosNaranja;

        // Each fruit total grows by this play's count, just as in PersonajeHaMuerto3; the orange
        // total above is added the same way.
        EstadoJuego.estadoJuego.puntosManzanaMax = EstadoJuego.estadoJuego.puntosManzanaMax + puntosManzana;

        EstadoJuego.estadoJuego.puntosPeraMax = EstadoJuego.estadoJuego.puntosPeraMax + puntosPera;

        EstadoJuego.estadoJuego.puntosCerezaMax = EstadoJuego.estadoJuego.puntosCerezaMax + puntosCereza;

        EstadoJuego.estadoJuego.puntosCamburMax = EstadoJuego.estadoJuego.puntosCamburMax + puntosCambur;

        //Asignar las varibales de los puntos y la de scenas seleccionadas

        EstadoJuego.estadoJuego.puntosobtenidos = EstadoJuego.estadoJuego.puntosobtenidos + puntuacion;

        // The score is added to the stored value rather than kept only if larger. Example: 500
        // plus a run of 200 gives 700. The per-level bests live in the maxnivel fields above, and
        // puntosobtenidos on the line above grows in the same way.
        EstadoJuego.estadoJuego.puntuacionMaxima = EstadoJuego.estadoJuego.puntuacionMaxima + puntuacion;

        // Stores this play's score as the level score, whereas PersonajeHaMuerto3 stores 0 here.
        EstadoJuego.estadoJuego.puntuacionnivel = puntuacion;

        // Adds to the total on the shared state, not to this component's own masked MarcadorTotal
        // property.
        EstadoJuego.estadoJuego.MarcadorTotal = EstadoJuego.estadoJuego.MarcadorTotal + puntuacion;




        //Muetras

        EstadoJuego.estadoJuego.CantGatosRecatados = EstadoJuego.estadoJuego.CantGatosRecatados + EliminarCarcel;

        // Elimination counts are summed into the stored totals, with the Carcel count going to
        // CantGatosRecatados above. As in PersonajeHaMuerto3, the local counters are not cleared.
        EstadoJuego.estadoJuego.CantMurcielagos = EstadoJuego.estadoJuego.CantMurcielagos + EliminarMurcielago;

        EstadoJuego.estadoJuego.CantLombrices = EstadoJuego.estadoJuego.CantLombrices + EliminarLombris;

        // Runs last, so the values in the shared state already include every update made above.
        EstadoJuego.estadoJuego.Guardar();
    }

    /// <summary>
    /// Adds the notification's amount to the score and refreshes the score label. Only this handler
    /// changes the score.
    /// </summary>
    void IncrementarPuntos( Notification notificacion)
    {
        // Requires a boxed int in notificacion.data; other types make the unboxing throw.
        int puntosIncrementados = (int)notificacion.data;
        // The getter unmasks the old value and the setter re-masks the sum with a new key.
        // Example: score 10 plus 5 stores 15 ^ newKey. In C#'s default unchecked context, a sum
        // past int.MaxValue wraps to a negative number.
        puntuacion = puntuacion + puntosIncrementados;
        // Keeps the label in step with the masked value right after each change.
        ActualizarMarcador();
    }


    /// <summary>
    /// Writes the unmasked score as text to marcador. It is called from Start and
    /// IncrementarPuntos.
    /// </summary>
    void ActualizarMarcador()
    {
        // ToString gives the plain decimal number, for example "15".
        marcador.text = puntuacion.ToString();
    }

    /// <summary>
    /// Adds the notification's amount to the orange count, then refreshes its label.
    /// </summary>
    void IncrementarNaranja(Notification notificacion)
    {
        // The unboxing requires the data to be a boxed int.
        int puntosIncrementadosNaranja = (int)notificacion.data;
        // Unmasks, adds, and re-masks with a fresh key in one assignment.
        puntosNaranja = puntosNaranja + puntosIncrementadosNaranja;
        ActualizarMarcadorN();
    }

    /// <summary>
    /// Writes the current orange count to marcadorNaranja; it is called only from
    /// IncrementarNaranja.
    /// </summary>
    void ActualizarMarcadorN()
    {
        marcadorNaranja.text = puntosNaranja.ToString();
    }

    /// <summary>
    /// Apple increment: the same read, add, re-mask and refresh steps as the other fruits.
    /// </summary>
    void IncrementarManzana(Notification notificacion)
    {
        int puntosIncrementadosManzana = (int)notificacion.data;
        // Example: 3 apples plus an amount of 1 stores 4 under a new key.
        puntosManzana = puntosManzana + puntosIncrementadosManzana;
        ActualizarMarcadorM();
    }

    /// <summary>
    /// Writes the current apple count to marcadorManzana.
    /// </summary>
    void ActualizarMarcadorM()
    {
        marcadorManzana.text = puntosManzana.ToString();
    }

    /// <summary>
    /// Pear increment, following the same pattern as the other fruit handlers.
    /// </summary>
    void IncrementarPera(Notification notificacion)
    {
        int puntosIncrementadosPera = (int)notificacion.data;
        // The amount may be negative; the count is not clamped.
        puntosPera = puntosPera + puntosIncrementadosPera;
        ActualizarMarcadorP();
    }

    /// <summary>
    /// Writes the current pear count to marcadorPera.
    /// </summary>
    void ActualizarMarcadorP()
    {
        marcadorPera.text = puntosPera.ToString();
    }

    /// <summary>
    /// Cambur increment, following the same pattern as the other fruit handlers.
    /// </summary>
    void IncrementarCambur(Notification notificacion)
    {
        int puntosIncrementadosCambur = (int)notificacion.data;
        // Re-masks the new count under a freshly drawn key.
        puntosCambur = puntosCambur + puntosIncrementadosCambur;
        ActualizarMarcadorC();
    }

    /// <summary>
    /// Writes the current cambur count to marcadorCambur.
    /// </summary>
    void ActualizarMarcadorC()
    {
        marcadorCambur.text = puntosCambur.ToString();
    }

    /// <summary>
    /// Cherry increment, following the same pattern as the other fruit handlers.
    /// </summary>
    void IncrementarCereza(Notification notificacion)
    {
        int puntosIncrementadosCereza = (int)notificacion.data;
        // Example: 0 cherries plus an amount of 2 stores 2 ^ newKey, which reads back as 2.
        puntosCereza = puntosCereza + puntosIncrementadosCereza;
        ActualizarMarcadorCe();
    }

    /// <summary>
    /// Writes the current cherry count to marcadorCereza; it is called only from IncrementarCereza.
    /// </summary>
    void ActualizarMarcadorCe()
    {
        marcadorCereza.text = puntosCereza.ToString();
    }


    // Update is called once per frame
    void Update () {

    }
}
