/*
 * Runs a repeating collection mission. Five fruit counters are rolled at random, lowered by
 * amounts received through NotificationCenter messages, and shown on TextMesh labels. Each
 * FixedUpdate clamps spent counters to 0. Once all five are at 0, the reward rolled with that
 * mission is posted as IncrementarPuntos, a FinMision panel is shown for a countdown, and
 * ActualizarVariables rolls a new mission and one of four sprites. The fields numeromision,
 * finmision and enebleinfo carry state between these steps and decide when a reward is paid.
 */
using UnityEngine;

public class GeneradorMisiones : MonoBehaviour {

    public int puntosGanados;

    public int RecolectarMaxN = 1;
    public int RecolectarMax = 1;
    public int RecolectarMin;
    public TextMesh marcadorNaranja;
    public TextMesh marcadorManzana;
    public TextMesh marcadorPera;
    public TextMesh marcadorCereza;
    public TextMesh marcadorCambur;
    public TextMesh marcadorpuntosrecord;

    private int puntosNaranja;
    private int puntosManzana;
    private int puntosPera;
    private int puntosCambur;
    private int puntosCereza;
    private int controlmision;
    public int controlmisionMax = 50;
    public int controlmisionMin = 5;
    private int numeromision;
    private int finmision;

    public GameObject FinMision;
    private int enebleinfo;
    public TextMesh PuntosGandosM;

    public GameObject Sprite_1;
    public GameObject Sprite_2;
    public GameObject Sprite_3;
    public GameObject Sprite_4;
    int SpriteM;
    public int ObjSprite = 5;

	// Use this for initialization
	void Start () {

        // The five registered names are identical to the five handler methods below, each of which
        // reads its amount from Notification.data.
        NotificationCenter.DefaultCenter().AddObserver(this, "RestarNaranja");
        NotificationCenter.DefaultCenter().AddObserver(this, "RestarManzana");
        NotificationCenter.DefaultCenter().AddObserver(this, "RestarPera");
        NotificationCenter.DefaultCenter().AddObserver(this, "RestarCambur");
        NotificationCenter.DefaultCenter().AddObserver(this, "RestarCereza");

	}
	
	void FixedUpdate () {

        // enebleinfo is a countdown in FixedUpdate steps. Once set to 80, it keeps FinMision
        // visible and holds finmision at 1 while the value is above 2, then keeps counting down
        // and hides the panel when it reaches 0, so the panel stays up for 78 steps.
        if (enebleinfo > 2)
        {
            FinMision.SetActive(true);
            finmision = 1;

        }
        if (enebleinfo < 1)
        {
            FinMision.SetActive(false);
        }
        if (enebleinfo > 0)
        {
            enebleinfo--;
        }

        // The nested chain reaches the completion step only when all five counters are at or below
        // 0, checked in the order Naranja, Manzana, Pera, Cereza, Cambur.
        if (puntosNaranja <= 0)
        {
            {
                puntosNaranja = 0;
                ActualizarMarcadores();
                if (puntosManzana <= 0)
                {
                    puntosManzana = 0;
                    ActualizarMarcadores();
                    if (puntosPera <= 0)
                    {
                        puntosPera = 0;
                        ActualizarMarcadores();
                        if (puntosCereza <= 0)
                        {
                            puntosCereza = 0;
                            ActualizarMarcadores();
                            if (puntosCambur <= 0)
                            {
                                // Every counter starts at 0, so the first FixedUpdate passes
                                // through here, sets numeromision and finmision to 1, pays nothing
                                // and only rolls the first mission. After that, each completion
                                // lifts finmision to 2 and pays a reward.
                                numeromision++;
                                finmision++;

                                if (finmision >= 2)
                                {
                                    enebleinfo = 80;
                                }
                                if (numeromision >= 2)
                                {
                                    if (finmision >= 2)
                                    {
                                        // controlmision is read before ActualizarVariables rerolls
                                        // it, so the reward equals the value shown for the mission
                                        // just finished: 5 to 49 with the default bounds.
                                        puntosGanados = controlmision;
                                        PuntosGandosM.text = puntosGanados.ToString();
                                        NotificationCenter.DefaultCenter().PostNotification(this, "IncrementarPuntos", puntosGanados);
                                    }
                                }



                                ActualizarVariables();




                            }
                        }
                    }
                }
            }
        }
                // These flat checks clamp each counter on its own. The nested chain above clamps a
                // counter only after every earlier one is already 0, so without these checks a
                // negative Manzana would stay on screen while Naranja is still positive.
                if (puntosManzana <= 0)
                {
                    puntosManzana = 0;
                    ActualizarMarcadores();
                }
                if (puntosPera <= 0)
                {
                    puntosPera = 0;
                    ActualizarMarcadores();
                }
                if (puntosCereza <= 0)
                {
                    puntosCereza = 0;
                    ActualizarMarcadores();
                }
                if (puntosCambur <= 0)
                {
                    puntosCambur = 0;
                    ActualizarMarcadores();
                }
            
        }

    
    void ActualizarVariables()
    {
        // Integer Random.Range excludes its maximum. With the defaults (RecolectarMin 0 and both
        // maxima 1), every counter rolls 0, so the next FixedUpdate completes the mission again.
        // Naranja has its own upper bound, RecolectarMaxN.
        puntosNaranja = Random.Range(RecolectarMin, RecolectarMaxN);
        puntosManzana = Random.Range(RecolectarMin, RecolectarMax);
        puntosPera = Random.Range(RecolectarMin, RecolectarMax);
        puntosCereza = Random.Range(RecolectarMin, RecolectarMax);
        puntosCambur = Random.Range(RecolectarMin, RecolectarMax);
        controlmision = Random.Range(controlmisionMin, controlmisionMax);

        // The default ObjSprite of 5 yields 1 to 4. Each case turns off the other three sprites
        // before enabling its own, so exactly one stays active.
        SpriteM = Random.Range(1, ObjSprite);

        switch (SpriteM)
        {
            case 1:
                 Sprite_2.SetActive(false);
                Sprite_3.SetActive(false);
                Sprite_4.SetActive(false);
                Sprite_1.SetActive(true);
                break;
            case 2:
                Sprite_1.SetActive(false);
                Sprite_3.SetActive(false);
                Sprite_4.SetActive(false);
                Sprite_2.SetActive(true);
                break;
            case 3:
                Sprite_1.SetActive(false);
                Sprite_2.SetActive(false);
                Sprite_4.SetActive(false);
                Sprite_3.SetActive(true);
                break;
            case 4:
                Sprite_1.SetActive(false);
                Sprite_2.SetActive(false);
                Sprite_3.SetActive(false);
                Sprite_4.SetActive(true);
                break;
        }

        ActualizarMarcadores();

    }

     /// <summary>
     /// Rewrites all six labels from the current fields. It is called after every change in this
     /// class, so the labels always match the counters.
     /// </summary>
     void ActualizarMarcadores()
    {
        marcadorNaranja.text = puntosNaranja.ToString();
        marcadorManzana.text = puntosManzana.ToString();
        marcadorPera.text = puntosPera.ToString();
        marcadorCereza.text = puntosCereza.ToString();
        marcadorCambur.text = puntosCambur.ToString();
        marcadorpuntosrecord.text = controlmision.ToString();

    }

    void RestarNaranja(Notification notificacion)
    {
        int puntos;

        // The cast unboxes data and throws if the message carries anything other than a boxed int.
        // The counter may drop below 0 here; the next FixedUpdate clamps it.
        puntos = (int)notificacion.data;
        puntosNaranja -= puntos;


        ActualizarMarcadores();
    }

    void RestarManzana(Notification notificacion)
    {
        int puntos;

        puntos = (int)notificacion.data;
        puntosManzana -= puntos;


        ActualizarMarcadores();
    }
    void RestarPera(Notification notificacion)
    {
        int puntos;

        puntos = (int)notificacion.data;
        puntosPera -= puntos;


        ActualizarMarcadores();
    }
    void RestarCereza(Notification notificacion)
    {
        int puntos;

        puntos = (int)notificacion.data;
        puntosCereza -= puntos;


        ActualizarMarcadores();
    }
    void RestarCambur(Notification notificacion)
    {
        int puntos;

        puntos = (int)notificacion.data;
        puntosCambur -= puntos;


        ActualizarMarcadores();
    }
}
