/*
 * Handles taps on a shop item: the first tap shows a help object over the item, and the second tap
 * plays the item's sound and, once the clip has finished, equips the item if the player owns it.
 * OnMouseDown counts taps in click and keeps at most one live help instance in go. On the second
 * tap it removes the help, resets the count and schedules SeleccionarObjeto by name with Invoke.
 * SeleccionarObjeto reads CodItem and writes one of three selection fields on the shared
 * EstadoJuego.estadoJuego state (codes 1–10 for characters, 100–150 for clothing and 500–550 for
 * hats), then saves and posts CambiarPersonaje. An unowned item or an unknown code leaves the
 * state unwritten, unsaved and unposted.
 */
using UnityEngine;

/// <summary>
/// Needs a collider on its GameObject so Unity delivers OnMouseDown. It also needs an AudioSource
/// with a clip assigned, because both methods call GetComponent&lt;AudioSource&gt;() with no null
/// check and one of them reads the clip's length.
/// </summary>
public class BotonSeleccionarItemTienda : MonoBehaviour {
	/// <summary>
	/// Prefab cloned as the help overlay on every tap; each clone is placed at this object's
	/// position with no rotation and made a child of it.
	/// </summary>
	public GameObject Ayuda;
	/// <summary>
	/// The help instance currently shown, or null or destroyed when there is none. Because it is
	/// public, a reference assigned in the Inspector would be taken as the current instance and
	/// destroyed on the first tap.
	/// </summary>
	public GameObject go;
	/// <summary>
	/// Taps counted since the last selection. Between calls it only holds 0 or 1, because reaching
	/// 2 schedules the selection and resets it to 0 within the same call.
	/// </summary>
	private int click =0;
	/// <summary>
	/// Item code read by SeleccionarObjeto; it picks both the category and the index. Codes 1–10
	/// set the character to the code itself, 100–150 set clothing to CodItem − 100, 500–550 set the
	/// hat to CodItem − 500, and any other value does nothing.
	/// </summary>
	public int CodItem;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Unity calls this when the pointer is pressed over this object's collider. There is no timer
	/// between taps, so two taps any time apart count as a pair. With click at 0, tap one leaves it
	/// at 1 with help visible; tap two raises it to 2, schedules the selection and returns it to 0,
	/// so tap three starts a new cycle.
	/// </summary>
	void OnMouseDown(){
		click++;
		// Plays the item sound on every tap; on the second tap it is played again further down,
		// which restarts the same clip.
		GetComponent<AudioSource> ().Play ();
		// Unity's overloaded bool test treats both a null field and a destroyed object as false,
		// so this first branch also runs once the help removed on an earlier second tap is gone.
		if (!go) {
			// First tap, or any tap after the help was removed: spawn the overlay at the item's
			// current world position with identity rotation.
			go=(GameObject) Instantiate(Ayuda, transform.position, Quaternion.identity);
			// Parenting makes the overlay move with the item and get destroyed along with it.
			go.transform.parent=transform;
		}else{
			// The old instance is removed at the end of the current frame while go is pointed at
			// the new clone straight away, so at most one overlay survives each tap.
			Destroy(go);
			go=(GameObject) Instantiate(Ayuda, transform.position, Quaternion.identity);
			// This branch ends in the same state as the first one, with a fresh overlay parented
			// here; only the prior destruction differs.
			go.transform.parent=transform;
		}
		// Second tap: the overlay just created above is removed again, so the help is only visible
		// between the first and second taps.
		if (click == 2) {
			// Removes the clone made a few lines up on this same tap. go still refers to it until
			// the end of the frame, after which the check at the top of the next tap treats it as
			// gone.
			DestroyObject(go);
			// Restarts the clip so the delay passed to Invoke below is measured from the start of
			// the sound.
			GetComponent<AudioSource>().Play();
			// Delays the selection by the clip's length in seconds; for example, a 0.5 s clip
			// equips the item half a second after the second tap. Invoke finds the method by this
			// name string, so renaming SeleccionarObjeto means changing the literal too. A missing
			// clip would make clip.length throw here.
			Invoke("SeleccionarObjeto", GetComponent<AudioSource>().clip.length);
			// Reset after scheduling, so a third tap during the delay starts a fresh help cycle,
			// and a fourth tap could schedule a second selection.
			click=0;
		}
	}

	/// <summary>
	/// Runs once per completed pair of taps, after the sound. Every branch follows one rule: if the
	/// shared ownership counter for the code is at least 1, write the selection, call Guardar, then
	/// post CambiarPersonaje with this as sender; otherwise leave state untouched and post nothing.
	/// The write comes before the post, so any observer that reads EstadoJuego while handling
	/// CambiarPersonaje sees the new value.
	/// </summary>
	private void SeleccionarObjeto(){
		// The case labels are the only place the three numeric ranges are defined. A code between
		// the ranges, such as 50, 200 or 600, matches no case and there is no default, so nothing
		// changes.
		switch (CodItem) {
		// Character codes 1–5 each check a different Gato counter and store the code itself as
		// PersonajeSeleccionado.
		case 1: 
			// A counter of 0 or below means the character is not owned; the tap still played its
			// sound, but the current character stays in place.
			if(EstadoJuego.estadoJuego.GatoAzul>=1){
				// The stored value equals CodItem, unlike clothing and hats, which store an offset
				// index.
				EstadoJuego.estadoJuego.PersonajeSeleccionado=1;
				
				// Guardar runs only when a selection was actually written; an unowned item causes
				// no save.
				EstadoJuego.estadoJuego.Guardar();
				// CambiarPersonaje is the only message name posted from this class, for
				// characters, clothing and hats alike, so a listener cannot tell from the name
				// which of the three changed.
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			// Each case ends with break, so exactly one branch runs per call and a code never
			// falls into a neighbouring item.
			break;
			
		case 2: 
			if(EstadoJuego.estadoJuego.GatoBlanco>=1){
				
				EstadoJuego.estadoJuego.PersonajeSeleccionado=2;
				
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 3: 
			if(EstadoJuego.estadoJuego.GatoNegro>=1){
				
				EstadoJuego.estadoJuego.PersonajeSeleccionado=3;
				
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 4: 
			if(EstadoJuego.estadoJuego.GatoPurpura>=1){
				
				EstadoJuego.estadoJuego.PersonajeSeleccionado=4;
				
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 5: 
			if(EstadoJuego.estadoJuego.GatoAmarillo>=1){
				
				EstadoJuego.estadoJuego.PersonajeSeleccionado=5;
				
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;


		// Codes 6–10 continue the same PersonajeSeleccionado scale but check the Perro1–Perro5
		// counters, so code 6 pairs with Perro1 and code 10 with Perro5.
		case 6: 
			if(EstadoJuego.estadoJuego.Perro1>=1){
				EstadoJuego.estadoJuego.PersonajeSeleccionado=6;
				
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 7: 
			if(EstadoJuego.estadoJuego.Perro2>=1){
				
				EstadoJuego.estadoJuego.PersonajeSeleccionado=7;
				
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		// Code 8 checks Perro3 and stores 8, following the offset pairing of the Perro fields that
		// starts at code 6.
		case 8: 
			if(EstadoJuego.estadoJuego.Perro3>=1){
				
				EstadoJuego.estadoJuego.PersonajeSeleccionado=8;
				
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 9: 
			if(EstadoJuego.estadoJuego.Perro4>=1){
				
				EstadoJuego.estadoJuego.PersonajeSeleccionado=9;
				
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		// Code 10 is the highest character code; 11 through 99 have no case.
		case 10: 
			if(EstadoJuego.estadoJuego.Perro5>=1){
				
				EstadoJuego.estadoJuego.PersonajeSeleccionado=10;
				
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;

		// ***************** ROPA COSTUME ***************************
		case 100: 
			// Code 100 is the only clothing case without an ownership check: it always clears the
			// clothing choice to 0, and it saves and posts like an owned item.
			EstadoJuego.estadoJuego.RopaSeleccionado=0;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			
			break;
		// From here on RopaSeleccionado is CodItem minus 100, guarded by the RopaCod field with
		// the same number; code 101 checks RopaCod101 and stores 1.
		case 101: 
			// Clothing ownership is checked on its own; no case here reads PersonajeSeleccionado,
			// so clothing is not tied to the chosen character.
			if(EstadoJuego.estadoJuego.RopaCod101>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=1;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 102: 
			if(EstadoJuego.estadoJuego.RopaCod102>=1){

				EstadoJuego.estadoJuego.RopaSeleccionado=2;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 103: 
			if(EstadoJuego.estadoJuego.RopaCod103>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=3;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
				
			}
			break;
		case 104: 
			if(EstadoJuego.estadoJuego.RopaCod104>=1){

				EstadoJuego.estadoJuego.RopaSeleccionado=4;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 105: 
			// Worked example: CodItem 105 with RopaCod105 = 2 stores RopaSeleccionado 5; with
			// RopaCod105 = 0, nothing is saved or posted.
			if(EstadoJuego.estadoJuego.RopaCod105>=1){

				EstadoJuego.estadoJuego.RopaSeleccionado=5;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 106: 
			if(EstadoJuego.estadoJuego.RopaCod106>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=6;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 107: 
			if(EstadoJuego.estadoJuego.RopaCod107>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=7;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 108: 
			if(EstadoJuego.estadoJuego.RopaCod108>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=8;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
				
			}
			break;
		case 109: 
			if(EstadoJuego.estadoJuego.RopaCod109>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=9;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 110: 
			if(EstadoJuego.estadoJuego.RopaCod110>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=10;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 111: 
			if(EstadoJuego.estadoJuego.RopaCod111>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=11;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 112: 
			if(EstadoJuego.estadoJuego.RopaCod112>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=12;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 113: 
			if(EstadoJuego.estadoJuego.RopaCod113>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=13;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 114: 
			if(EstadoJuego.estadoJuego.RopaCod114>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=14;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 115: 
			if(EstadoJuego.estadoJuego.RopaCod115>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=15;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
			
		// The counter only has to be positive; owning several (say RopaCod116 = 3) selects exactly
		// as owning one does.
		case 116: 
			if(EstadoJuego.estadoJuego.RopaCod116>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=16;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
				
			}
			break;
		case 117: 
			if(EstadoJuego.estadoJuego.RopaCod117>=1){

				EstadoJuego.estadoJuego.RopaSeleccionado=17;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 118: 
			if(EstadoJuego.estadoJuego.RopaCod118>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=18;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 119: 
			if(EstadoJuego.estadoJuego.RopaCod119>=1){

				EstadoJuego.estadoJuego.RopaSeleccionado=19;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 120: 
			if(EstadoJuego.estadoJuego.RopaCod120>=1){

				EstadoJuego.estadoJuego.RopaSeleccionado=20;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 121: 
			if(EstadoJuego.estadoJuego.RopaCod121>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=21;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
				
			}
			break;
		case 122: 
			if(EstadoJuego.estadoJuego.RopaCod122>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=22;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 123: 
			if(EstadoJuego.estadoJuego.RopaCod123>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=23;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 124: 
			if(EstadoJuego.estadoJuego.RopaCod124>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=24;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 125: 
			if(EstadoJuego.estadoJuego.RopaCod125>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=25;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 126: 
			if(EstadoJuego.estadoJuego.RopaCod126>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=26;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		// Code 127 stores 27; the clothing index never exceeds 50, because 150 is the last
		// clothing case.
		case 127: 
			if(EstadoJuego.estadoJuego.RopaCod127>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=27;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 128: 
			if(EstadoJuego.estadoJuego.RopaCod128>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=28;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 129: 
			if(EstadoJuego.estadoJuego.RopaCod129>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=29;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 130: 
			if(EstadoJuego.estadoJuego.RopaCod130>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=30;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
			
			
		case 131: 
			if(EstadoJuego.estadoJuego.RopaCod131>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=31;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 132: 
			if(EstadoJuego.estadoJuego.RopaCod132>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=32;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 133: 
			if(EstadoJuego.estadoJuego.RopaCod133>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=33;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 134: 
			if(EstadoJuego.estadoJuego.RopaCod134>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=34;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
				
			}
			break;
		case 135: 
			if(EstadoJuego.estadoJuego.RopaCod135>=1){

				EstadoJuego.estadoJuego.RopaSeleccionado=35;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 136: 
			if(EstadoJuego.estadoJuego.RopaCod136>=1){

				EstadoJuego.estadoJuego.RopaSeleccionado=36;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 137: 
			if(EstadoJuego.estadoJuego.RopaCod137>=1){

				EstadoJuego.estadoJuego.RopaSeleccionado=37;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 138: 
			if(EstadoJuego.estadoJuego.RopaCod138>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=38;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 139: 
			if(EstadoJuego.estadoJuego.RopaCod139>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=39;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 140: 
			if(EstadoJuego.estadoJuego.RopaCod140>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=40;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 141: 
			if(EstadoJuego.estadoJuego.RopaCod141>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=41;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 142: 
			// Code 142 stores 42; as in every owned branch, the previous clothing index is simply
			// overwritten.
			if(EstadoJuego.estadoJuego.RopaCod142>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=42;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
				
			}
			break;
		case 143: 
			if(EstadoJuego.estadoJuego.RopaCod143>=1){

				EstadoJuego.estadoJuego.RopaSeleccionado=43;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 144: 
			if(EstadoJuego.estadoJuego.RopaCod144>=1){

				EstadoJuego.estadoJuego.RopaSeleccionado=44;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 145: 
			if(EstadoJuego.estadoJuego.RopaCod145>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=45;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 146: 
			if(EstadoJuego.estadoJuego.RopaCod146>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=46;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 147: 
			if(EstadoJuego.estadoJuego.RopaCod147>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=47;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 148: 
			if(EstadoJuego.estadoJuego.RopaCod148>=1){
				EstadoJuego.estadoJuego.RopaSeleccionado=48;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 149: 
			if(EstadoJuego.estadoJuego.RopaCod149>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=49;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		// Code 150 is the highest clothing code and stores 50; 151 through 499 match no case.
		case 150: 
			if(EstadoJuego.estadoJuego.RopaCod150>=1){
				
				EstadoJuego.estadoJuego.RopaSeleccionado=50;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;

			
		// ********************** FIN ROPA COSTUME *************************



		// ***************** SOMBRERO COSTUME ***************************
		case 500: 
			// Code 500 mirrors code 100 for hats: there is no ownership check, it always clears
			// SombreroSeleccionado to 0, and it still saves and posts.
			EstadoJuego.estadoJuego.SombreroSeleccionado=0;
			EstadoJuego.estadoJuego.Guardar();
			NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			
			break;
		// Hat codes 501–550 store CodItem minus 500 after checking the SombreroCod field with the
		// same number; for example, 501 checks SombreroCod501 and stores 1.
		case 501: 
			if(EstadoJuego.estadoJuego.SombreroCod501>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=1;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 502: 
			if(EstadoJuego.estadoJuego.SombreroCod502>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=2;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 503: 
			if(EstadoJuego.estadoJuego.SombreroCod503>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=3;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
				
			}
			break;
		case 504: 
			if(EstadoJuego.estadoJuego.SombreroCod504>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=4;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 505: 
			if(EstadoJuego.estadoJuego.SombreroCod505>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=5;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 506: 
			if(EstadoJuego.estadoJuego.SombreroCod506>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=6;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 507: 
			if(EstadoJuego.estadoJuego.SombreroCod507>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=7;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 508: 
			if(EstadoJuego.estadoJuego.SombreroCod508>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=8;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
				
			}
			break;
		case 509: 
			if(EstadoJuego.estadoJuego.SombreroCod509>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=9;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 510: 
			if(EstadoJuego.estadoJuego.SombreroCod510>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=10;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 511: 
			// Code 511 stores 11, and the notification is sent with this button as sender, as it
			// is for every other code.
			if(EstadoJuego.estadoJuego.SombreroCod511>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=11;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
				
			}
			break;
		case 512: 
			if(EstadoJuego.estadoJuego.SombreroCod512>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=12;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 513: 
			if(EstadoJuego.estadoJuego.SombreroCod513>=1){

				EstadoJuego.estadoJuego.SombreroSeleccionado=13;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 514: 
			if(EstadoJuego.estadoJuego.SombreroCod514>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=14;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
				
			}
			break;
		case 515: 
			if(EstadoJuego.estadoJuego.SombreroCod515>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=15;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
			
		// Code 516 stores 16; hats, clothing and characters use separate fields, so picking a hat
		// never changes the clothing or character choice.
		case 516: 
			if(EstadoJuego.estadoJuego.SombreroCod516>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=16;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
				
			}
			break;
		case 517: 
			if(EstadoJuego.estadoJuego.SombreroCod517>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=17;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 518: 
			if(EstadoJuego.estadoJuego.SombreroCod518>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=18;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 519: 
			if(EstadoJuego.estadoJuego.SombreroCod519>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=19;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 520: 
			if(EstadoJuego.estadoJuego.SombreroCod520>=1){

				EstadoJuego.estadoJuego.SombreroSeleccionado=20;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 521: 
			if(EstadoJuego.estadoJuego.SombreroCod521>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=21;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
				
			}
			break;
		case 522: 
			if(EstadoJuego.estadoJuego.SombreroCod522>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=22;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 523: 
			if(EstadoJuego.estadoJuego.SombreroCod523>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=23;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 524: 
			if(EstadoJuego.estadoJuego.SombreroCod524>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=24;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
				
			}
			break;
		case 525: 
			if(EstadoJuego.estadoJuego.SombreroCod525>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=25;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 526: 
			if(EstadoJuego.estadoJuego.SombreroCod526>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=26;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 527: 
			if(EstadoJuego.estadoJuego.SombreroCod527>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=27;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 528: 
			if(EstadoJuego.estadoJuego.SombreroCod528>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=28;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
			
			
		// Worked example: CodItem 529 with SombreroCod529 = 1 sets SombreroSeleccionado to 29,
		// saves, and posts one CambiarPersonaje.
		case 529: 
			if(EstadoJuego.estadoJuego.SombreroCod529>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=29;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 530: 
			if(EstadoJuego.estadoJuego.SombreroCod530>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=30;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 531: 
			if(EstadoJuego.estadoJuego.SombreroCod531>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=31;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 532: 
			if(EstadoJuego.estadoJuego.SombreroCod532>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=32;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 533: 
			if(EstadoJuego.estadoJuego.SombreroCod533>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=33;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 534: 
			if(EstadoJuego.estadoJuego.SombreroCod534>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=34;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
				
			}
			break;
		case 535: 
			if(EstadoJuego.estadoJuego.SombreroCod535>=1){

				EstadoJuego.estadoJuego.SombreroSeleccionado=35;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 536: 
			if(EstadoJuego.estadoJuego.SombreroCod536>=1){

				EstadoJuego.estadoJuego.SombreroSeleccionado=36;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 537: 
			if(EstadoJuego.estadoJuego.SombreroCod537>=1){

				EstadoJuego.estadoJuego.SombreroSeleccionado=37;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 538: 
			if(EstadoJuego.estadoJuego.SombreroCod538>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=38;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 539: 
			if(EstadoJuego.estadoJuego.SombreroCod539>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=39;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 540: 
			if(EstadoJuego.estadoJuego.SombreroCod540>=1){
				// Code 540 stores 40; choosing the hat that is already selected writes the same
				// value again and still saves and posts.
				EstadoJuego.estadoJuego.SombreroSeleccionado=40;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 541: 
			if(EstadoJuego.estadoJuego.SombreroCod541>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=41;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 542: 
			if(EstadoJuego.estadoJuego.SombreroCod542>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=42;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
				
			}
			break;
		case 543: 
			if(EstadoJuego.estadoJuego.SombreroCod543>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=43;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 544: 
			if(EstadoJuego.estadoJuego.SombreroCod544>=1){

				EstadoJuego.estadoJuego.SombreroSeleccionado=44;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 545: 
			if(EstadoJuego.estadoJuego.SombreroCod545>=1){

				EstadoJuego.estadoJuego.SombreroSeleccionado=45;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");

			}
			break;
		case 546: 
			if(EstadoJuego.estadoJuego.SombreroCod546>=1){
				
				EstadoJuego.estadoJuego.SombreroSeleccionado=46;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 547: 
			if(EstadoJuego.estadoJuego.SombreroCod547>=1){

				EstadoJuego.estadoJuego.SombreroSeleccionado=47;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 548: 
			if(EstadoJuego.estadoJuego.SombreroCod548>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=48;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		case 549: 
			if(EstadoJuego.estadoJuego.SombreroCod549>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=49;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
		// Code 550 is the highest hat code and stores 50; any larger CodItem reaches the end of
		// the switch with no change.
		case 550: 
			if(EstadoJuego.estadoJuego.SombreroCod550>=1){
				EstadoJuego.estadoJuego.SombreroSeleccionado=50;
				EstadoJuego.estadoJuego.Guardar();
				NotificationCenter.DefaultCenter().PostNotification(this,"CambiarPersonaje");
			}
			break;
			
			
			// ********************** FIN SOMBRERO COSTUME *************************

		}
	}

}
