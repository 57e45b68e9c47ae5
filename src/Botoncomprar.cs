/*
 * Runs a shop button that shows its price, asks for two taps to confirm, and then spends points
 * from the shared game state to unlock one item. The first tap plays the button's sound and puts
 * an Ayuda clone on the button. The second tap removes that clone, plays the sound again and uses
 * Invoke to run ComprarObjeto once the clip has had time to finish. ComprarObjeto uses CodItem to
 * pick one ownership field of EstadoJuego.estadoJuego, and charges, marks, saves and notifies only
 * when the balance covers ValorItem and the item is not owned. The tap counter and the clone
 * reference belong to each button, while the balance and the ownership fields are shared by every
 * button through EstadoJuego.estadoJuego.
 */
using UnityEngine;



/// <summary>
/// The object needs a Collider, because Unity calls OnMouseDown only for colliders and GUI
/// elements. It also needs an AudioSource with a clip, since the purchase delay is read from that
/// clip's length. Ayuda and Precio must be assigned in the Inspector before Start runs.
/// </summary>
public class Botoncomprar : MonoBehaviour {
    /// <summary>
    /// Prefab that is cloned at the button's position on every tap and made a child of the button.
    /// </summary>
    public GameObject Ayuda;
    /// <summary>
    /// Counts taps since the last confirmation. Reaching 2 resets it to 0, so between taps it only
    /// ever holds 0 or 1. It is private and not serialized, so every instance starts at 0.
    /// </summary>
    int click;
    /// <summary>
    /// Holds the live Ayuda clone. It is null before the first tap and refers to a destroyed object
    /// after a confirmation. It is public, so a value could also come from the Inspector, and the
    /// truth test below handles all three states.
    /// </summary>
    public GameObject go;


    /// <summary>
    /// Chooses the case in ComprarObjeto. Only 1 to 10, 101 to 150 and 501 to 550 have cases. Any
    /// other value makes a confirmation play its sounds and charge nothing.
    /// </summary>
    public int CodItem;
    /// <summary>
    /// Serves both as the label written in Start and as the amount checked and subtracted when the
    /// purchase runs. The check and the charge read it again at that later moment.
    /// </summary>
    public int ValorItem;
    /// <summary>
    /// Receives the price as text once, at start-up.
    /// </summary>
    public TextMesh Precio;

    // Use this for initialization
    void Start () {

        // Writes the price a single time. If ValorItem changes later, the amount charged follows
        // the new value but this label does not. For a ValorItem of 250, the label reads "250".
        Precio.text = ValorItem.ToString();
    }
	
	/// <summary>
	/// Tap handler and two-step confirmation. Tap 1 raises click to 1 and shows a clone. Tap 2
	/// raises click to 2, shows a fresh clone, removes it at once, replays the sound and schedules
	/// the purchase. Tap 3 starts the cycle again, so taps 1, 2, 3 and 4 give clone, confirm,
	/// clone, confirm.
	/// </summary>
	void OnMouseDown () {
        // Incremented before the check further down, so the second tap in a row is the one that
        // meets click == 2.
        click++;
        // Plays on every tap, including the confirming one, where the sound is started a second
        // time further down.
        GetComponent<AudioSource>().Play();
        // Unity's object truth test is false both for null and for an object that has been
        // destroyed, so a hint removed by the purchase branch below, or by anything else, counts
        // as absent and is simply created again.
        if (!go)
        {
            // Instantiate returns an Object, so the result is cast to GameObject. The clone is
            // created at the button's position with no rotation.
            go = Instantiate(Ayuda, transform.position, Quaternion.identity) as GameObject;
            // Parenting the clone to the button makes it move with the button and be destroyed
            // together with it.
            go.transform.parent = transform;
        }
        else
        {
            // Unity's Destroy takes effect at the end of the frame. Replacing the old clone here
            // stops clones from piling up when the button is tapped more than once.
            Destroy(go);
            go = Instantiate(Ayuda, transform.position, Quaternion.identity) as GameObject;
            // The same parenting as in the first branch, so the new clone also follows the button.
            go.transform.parent = transform;
        }
        // Confirmation step. The clone created a few lines above in this same call is the one that
        // is removed next.
        if (click == 2)
        {
            // Removes the clone just stored in go, so a confirmed tap leaves no Ayuda clone on the
            // button. go keeps a reference that Unity's truth test then treats as absent.
            DestroyObject(go);
            // Calling Play again restarts the clip from its beginning, so the delay set on the
            // next line is measured from this restart.
            GetComponent<AudioSource>().Play();
            // The method is looked up by name, so the string must match ComprarObjeto exactly. The
            // delay is the clip's length in seconds: with a 0.4 s clip, the purchase runs about
            // 0.4 s after the confirming tap. Each confirmation queues its own call.
            Invoke("ComprarObjeto", GetComponent<AudioSource>().clip.length);
            // Resetting here makes the next tap count as a first tap again instead of going on to
            // 3.
            click = 0;
        }
    }

  
   /// <summary>
   /// Runs only through the Invoke above. For a known CodItem it checks the balance and that the
   /// item is not owned yet, spends ValorItem, sets that item's field to 1, saves and asks the shop
   /// to refresh, in that order. If there are too few points or the item is owned, nothing changes:
   /// no save and no notification, so a purchase still pending from more taps charges nothing.
   /// EstadoJuego.estadoJuego must already be set when this runs.
   /// </summary>
   void ComprarObjeto ()
   {

       // Each case tests and sets its own ownership field. There is no default, so any code that
       // is not listed, such as 0, 11 or 200, falls out of the switch with no charge, save or
       // notification.
       switch (CodItem)
       {
           // Codes 1 to 5 map to GatoAzul, GatoBlanco, GatoNegro, GatoPurpura and GatoAmarillo in
           // that order. Every case in this switch has the same shape; only the field it reads and
           // writes differs.
           case 1:
            // The check is inclusive. With 300 points, an item priced 300 is bought and leaves 0,
            // while one priced 301 is refused. The value checked is the same ValorItem that is
            // then subtracted, so with a non-negative price the balance cannot drop below zero.
            // An item already owned is not bought again.
            if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.GatoAzul <= 0)
            {
                // The balance is reduced before the flag is set and before the save. For example,
                // 500 points and a price of 200 leave 300.
                EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                // The item is marked by setting the flag to exactly 1 rather than adding to it.
                // Any value above 0 fails the <= 0 test, so this blocks every later purchase of
                // GatoAzul.
                EstadoJuego.estadoJuego.GatoAzul=1;
                // Called after both fields have been changed, so one save covers the charge and
                // the new ownership together.
                EstadoJuego.estadoJuego.Guardar();
                // Posted last, with this button as the sender, so a handler already finds the new
                // balance and flag set and Guardar already called.
                NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
               
            }
            // Ends case 1. C# does not let one case run on into the next, so every case below ends
            // with a break.
            break;
           // Code 2 reads and sets only GatoBlanco; owning GatoAzul or any other item does not
           // affect this check. With 150 points and a price of 100, the purchase leaves 50.
           case 2:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.GatoBlanco <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.GatoBlanco = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
            break;
           // Code 3 uses GatoNegro. With GatoNegro at 0, a balance of 99 and a price of 100, the
           // check fails and neither the balance nor the flag changes.
           case 3:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.GatoNegro <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.GatoNegro = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
            break;
           // Code 4 uses GatoPurpura. A value of -1 there still passes the ownership test because
           // the test is <= 0, and a purchase overwrites it with 1.
           case 4:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.GatoPurpura <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.GatoPurpura = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
            break;
           // Code 5 uses GatoAmarillo, the last of the five Gato fields reached by codes 1 to 5.
           case 5:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.GatoAmarillo <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.GatoAmarillo = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
            break;
           // Codes 6 to 10 map to Perro1 to Perro5 in order, so the field's number is the code
           // minus 5; code 6 therefore uses Perro1.
           case 6:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.Perro1 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.Perro1 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
                break;
           // Code 7 uses Perro2. Each queued call repeats the whole check, so two confirmations
           // with 400 points and a price of 300 charge once and leave 100.
           case 7:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.Perro2 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.Perro2 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
           
               break;
           // Code 8 uses Perro3. A price of 0 passes the balance test even at 0 points, so the
           // item is marked, saved and announced at no cost.
           case 8:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.Perro3 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.Perro3 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 9 uses Perro4. With 1000 points and a price of 250, the balance becomes 750 and
           // Perro4 goes from 0 to 1.
           case 9:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.Perro4 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.Perro4 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 10 uses Perro5 and is the last case before a gap: codes 11 to 100 have no case
           // and leave everything as it was.
           case 10:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.Perro5 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.Perro5 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Codes 101 to 150 each use the RopaCod field with the same number, so code 101 uses
           // RopaCod101. The switch has no general rule that maps a code to a field, so a new code
           // needs its own case here.
           case 101:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod101 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod101 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 102 checks and sets only RopaCod102. With 820 points and a price of 120, the
           // balance becomes 700 and RopaCod102 becomes 1.
           case 102:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod102 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod102= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 103 refuses whenever RopaCod103 is already 1, whatever the balance, so a second
           // button with code 103 cannot charge for it again.
           case 103:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod103 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod103= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 104: with 59 points against a price of 60 the first condition is false, and &&
           // stops before RopaCod104 is even read.
           case 104:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod104 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod104= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 105 uses RopaCod105. Equal values pass: 75 points and a price of 75 buy it and
           // leave exactly 0.
           case 105:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod105 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod105= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 106 changes the balance and RopaCod106 before Guardar, so the single save covers
           // both the charge and the new ownership.
           case 106:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod106 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod106= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 107 uses RopaCod107. If two buttons carry code 107 and both confirm, the call
           // that runs first buys the item; the other finds the flag at 1 and does nothing.
           case 107:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod107 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod107 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 108 uses RopaCod108; a balance of 2000 and a price of 350 leave 1650 after the
           // purchase.
           case 108:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod108 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod108= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 109 posts CargaryActualizarTienda only after RopaCod109 is set and Guardar has
           // been called.
           case 109:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod109 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod109= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 110 uses RopaCod110. A refused purchase here posts no notification, so this
           // button sends no refresh request.
           case 110:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod110 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod110 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 111 uses RopaCod111, which no other case touches, so buying any Gato, Perro or
           // Sombrero item leaves it unchanged.
           case 111:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod111 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod111= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 112 uses RopaCod112. With 400 points, buying a 150 item here leaves 250, so a
           // later item priced 300 would be refused.
           case 112:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod112 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod112= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 113 uses RopaCod113. The flag is set to 1, not incremented, so a late queued
           // call cannot push it above 1.
           case 113:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod113 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod113= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 114 uses RopaCod114. With the flag at 0, 10 points and a price of 0, the item is
           // still bought, saved and announced.
           case 114:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod114 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod114= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 115 uses RopaCod115 and posts the same notification name as every other case,
           // with this button as the sender.
           case 115:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod115 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod115= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this,"CargaryActualizarTienda");
                   
               }
               break;
           // Code 116 uses RopaCod116. Both conditions must hold: 900 points with RopaCod116 at 1
           // is refused, just as 0 points with it at 0 is refused against any price above 0.
           case 116:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod116 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod116= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 117 uses RopaCod117; a price of 500 against 1250 points leaves 750.
           case 117:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod117 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod117 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 118 uses RopaCod118. Three quick confirmations queue three calls; with 600
           // points and a price of 200, only the first charges, leaving 400.
           case 118:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod118 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod118 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 119 uses RopaCod119. A value of -3 in that field counts as not owned and is
           // replaced by 1 on purchase.
           case 119:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod119 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod119= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 120 uses RopaCod120; after a purchase or a refusal, the break leaves the switch
           // and the method ends.
           case 120:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod120 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod120= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 121 uses RopaCod121. 310 points against a price of 320 are refused, and Guardar
           // is not called.
           case 121:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod121 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod121 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 122 uses RopaCod122. The price is read from ValorItem when this call runs, after
           // the sound, not at the moment of the tap.
           case 122:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod122 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod122 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 123 uses RopaCod123; 1000 points and a price of 1000 leave 0, with the item
           // owned.
           case 123:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod123 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod123 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 124 uses RopaCod124. This case writes only the balance and RopaCod124 before
           // calling Guardar.
           case 124:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod124 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod124 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 125 uses RopaCod125; 640 points and a price of 90 leave 550.
           case 125:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod125 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod125 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 126 uses RopaCod126. A value of 2 counts as owned, since only values of 0 or
           // below allow a purchase.
           case 126:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod126 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod126 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 127 uses RopaCod127. The check and the charge read the same ValorItem, which is
           // also what Start put on the label, as long as it has not changed since.
           case 127:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod127 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod127 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 128 uses RopaCod128; 55 points against a price of 60 are refused, and the
           // balance stays at 55.
           case 128:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod128 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod128= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 129 uses RopaCod129. The charge runs inside the delayed call, so the balance
           // changes only after the confirmation sound has played.
           case 129:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod129 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod129= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 130 uses RopaCod130; 3000 points and a price of 1200 leave 1800.
           case 130:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod130 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod130 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 131 uses RopaCod131. Once it is owned, further confirmations on this button
           // still play sounds and show clones but leave the balance untouched.
           case 131:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod131 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod131 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 132 uses RopaCod132; 275 points and a price of 275 leave 0.
           case 132:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod132 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod132= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 133 uses RopaCod133. A refusal because the flag is already 1 also skips Guardar
           // and the notification.
           case 133:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod133 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod133= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 134 uses RopaCod134; 480 points and a price of 80 leave 400.
           case 134:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod134 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod134= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 135 uses RopaCod135. The balance it checks is shared, so a purchase made first
           // on a button with another code lowers what this check sees.
           case 135:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod135 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod135= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 136 uses RopaCod136. 720 points and a price of 700 leave 20, after which any
           // other item priced 25 would be refused.
           case 136:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod136 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod136 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 137 uses RopaCod137, which holds exactly 1 after a purchase through this case.
           case 137:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod137 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod137= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 138 uses RopaCod138; 199 points against a price of 200 are refused.
           case 138:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod138 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod138= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 139 uses RopaCod139; 5000 points and a price of 450 leave 4550.
           case 139:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod139 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod139= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 140 uses RopaCod140. Ownership is read from this field alone, so owning
           // RopaCod139 or RopaCod141 does not affect it.
           case 140:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod140 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod140 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 141 uses RopaCod141; 330 points and a price of 110 leave 220, and the flag goes
           // from 0 to 1.
           case 141:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod141 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod141 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 142 uses RopaCod142. With the flag at 0 and too few points, nothing is written,
           // saved or posted.
           case 142:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod142 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod142= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 143 uses RopaCod143; 860 points and a price of 860 leave 0.
           case 143:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod143 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod143= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 144 uses RopaCod144, and the steps keep the same order as everywhere else:
           // charge, mark, save, notify.
           case 144:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod144 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod144= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 145 uses RopaCod145; 1500 points and a price of 999 leave 501.
           case 145:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod145 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod145= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 146 uses RopaCod146. Two confirmations queued with 300 points and a price of 300
           // buy it once; the second call finds the flag at 1.
           case 146:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod146 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod146 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 147 uses RopaCod147; 40 points against a price of 45 are refused.
           case 147:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod147 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod147= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 148 uses RopaCod148; 2500 points and a price of 2400 leave 100.
           case 148:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod148 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod148= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 149 uses RopaCod149. A price of 0 buys it at any balance of 0 or more.
           case 149:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod149 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod149= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 150 uses RopaCod150 and ends the RopaCod range; codes 151 to 500 have no case
           // and do nothing.
           case 150:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.RopaCod150 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.RopaCod150 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Codes 501 to 550 each use the SombreroCod field with the same number, so code 501
           // uses SombreroCod501, under the same balance and ownership rules as the other ranges.
           case 501:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod501 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod501 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 502 uses SombreroCod502; 700 points and a price of 200 leave 500.
           case 502:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod502 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod502= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 503 uses SombreroCod503. With the flag at 1, even a large balance is left as it
           // is.
           case 503:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod503 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod503= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 504 uses SombreroCod504; 149 points against a price of 150 are refused.
           case 504:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod504 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod504= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 505 uses SombreroCod505; 350 points and a price of 350 leave 0.
           case 505:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod505 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod505= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 506 uses SombreroCod506. Guardar runs only after both the charge and the flag
           // are in place.
           case 506:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod506 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod506 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 507 uses SombreroCod507; 1200 points and a price of 300 leave 900.
           case 507:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod507 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod507 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 508 uses SombreroCod508. A leftover value of -2 counts as not owned and becomes
           // 1 on purchase.
           case 508:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod508 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod508= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 509 uses SombreroCod509; two queued calls with 500 points and a price of 400
           // charge once and leave 100.
           case 509:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod509 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod509= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 510 uses SombreroCod510, a field that only this case reads or writes.
           case 510:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod510 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod510= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 511 uses SombreroCod511; 90 points against a price of 100 are refused.
           case 511:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod511 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod511= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 512 uses SombreroCod512; 6000 points and a price of 1500 leave 4500.
           case 512:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod512 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod512 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 513 uses SombreroCod513, and the notification is posted only when the purchase
           // goes through.
           case 513:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod513 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod513 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 514 uses SombreroCod514; 260 points and a price of 260 leave 0.
           case 514:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod514 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod514= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 515 uses SombreroCod515. A value of 5 in that field counts as owned and is never
           // changed by this case.
           case 515:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod515 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod515= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 516 uses SombreroCod516; 820 points and a price of 20 leave 800.
           case 516:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod516 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod516 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 517 uses SombreroCod517. The balance checked is whatever earlier purchases on
           // any button have left.
           case 517:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod517 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod517 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 518 uses SombreroCod518; 0 points refuse any price above 0.
           case 518:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod518 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod518= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 519 uses SombreroCod519; 450 points and a price of 125 leave 325.
           case 519:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod519 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod519= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 520 uses SombreroCod520, which is set to 1 rather than incremented, so a late
           // queued call cannot raise it further.
           case 520:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod520 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod520 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 521 uses SombreroCod521; 1000 points against a price of 1001 are refused.
           case 521:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod521 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod521= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 522 uses SombreroCod522; 640 points and a price of 640 leave 0.
           case 522:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod522 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod522 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 523 uses SombreroCod523, with the same charge, mark, save and notify order.
           case 523:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod523 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod523= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 524 uses SombreroCod524; 380 points and a price of 180 leave 200.
           case 524:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod524 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod524= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 525 uses SombreroCod525. A refusal writes nothing and calls neither Guardar nor
           // the notification.
           case 525:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod525 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod525= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 526 uses SombreroCod526; 900 points and a price of 450 leave 450, so a second
           // item at 450 could still be bought.
           case 526:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod526 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod526 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 527 uses SombreroCod527, which counts as owned for any value above 0.
           case 527:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod527 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod527 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 528 uses SombreroCod528; 75 points against a price of 80 are refused.
           case 528:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod528 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod528= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 529 uses SombreroCod529; 2200 points and a price of 700 leave 1500.
           case 529:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod529 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod529= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 530 uses SombreroCod530. The price charged is ValorItem as it stands when the
           // delayed call runs.
           case 530:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod530 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod530 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 531 uses SombreroCod531; 510 points and a price of 510 leave 0.
           case 531:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod531 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod531 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 532 uses SombreroCod532. Owning any other Sombrero, Ropa, Gato or Perro item
           // does not affect this check.
           case 532:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod532 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod532= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 533 uses SombreroCod533; 1300 points and a price of 650 leave 650.
           case 533:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod533 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod533= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 534 uses SombreroCod534. Three queued calls with enough points charge once; the
           // second and third find the flag at 1.
           case 534:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod534 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod534= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 535 uses SombreroCod535; 299 points against a price of 300 are refused.
           case 535:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod535 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod535= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 536 uses SombreroCod536; 4000 points and a price of 250 leave 3750.
           case 536:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod536 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod536 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 537 uses SombreroCod537, which is left unchanged by a failed check.
           case 537:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod537 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod537 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 538 uses SombreroCod538. A price of 0 buys it even at a balance of 0.
           case 538:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod538 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod538= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 539 uses SombreroCod539; 720 points and a price of 360 leave 360.
           case 539:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod539 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod539= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 540 uses SombreroCod540, and like every case it posts the notification after
           // Guardar.
           case 540:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod540 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod540 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 541 uses SombreroCod541; 50 points against a price of 60 are refused.
           case 541:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod541 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod541= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 542 uses SombreroCod542; 1800 points and a price of 800 leave 1000.
           case 542:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod542 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod542= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 543 uses SombreroCod543. With the flag already at 1, this call leaves everything
           // as it was.
           case 543:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod543 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod543= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 544 uses SombreroCod544; 430 points and a price of 430 leave 0.
           case 544:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod544 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod544= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 545 uses SombreroCod545; 990 points and a price of 90 leave 900.
           case 545:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod545 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod545 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 546 uses SombreroCod546, changed only through this case.
           case 546:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod546 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod546 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 547 uses SombreroCod547; 100 points against a price of 150 are refused.
           case 547:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod547 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod547= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 548 uses SombreroCod548; 2700 points and a price of 1350 leave 1350.
           case 548:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod548 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod548 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
           // Code 549 uses SombreroCod549. A value of -1 counts as not owned and becomes 1 on
           // purchase.
           case 549:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod549 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod549= 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                   
               }
               break;
           // Code 550 uses SombreroCod550 and is the last case. Any CodItem above 550, or any
           // other unlisted value, leaves the switch with no change, save or notification.
           case 550:
               if (EstadoJuego.estadoJuego.puntuacionMaxima >= ValorItem && EstadoJuego.estadoJuego.SombreroCod550 <= 0)
               {
                   EstadoJuego.estadoJuego.puntuacionMaxima -= ValorItem;
                   EstadoJuego.estadoJuego.SombreroCod550 = 1;
                   EstadoJuego.estadoJuego.Guardar();
                   NotificationCenter.DefaultCenter().PostNotification(this, "CargaryActualizarTienda");
                  
               }
               break;
               
               
       }
           
   }



}
