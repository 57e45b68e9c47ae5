/*
 * Picks one of four backgrounds at random on Start and activates it.
 */
using UnityEngine;

public class GeneradorFondo : MonoBehaviour {

    public GameObject Fondo_1;
    public GameObject Fondo_2;
    public GameObject Fondo_3;
    public GameObject Fondo_4;

    int fondo;
    public int ObjFondo = 5;

	// Use this for initialization
	void Start () {

        // Integer Random.Range excludes its upper bound, so the default ObjFondo of 5 yields 1 to
        // 4, one per case. A larger ObjFondo can produce a number that no case handles, and then
        // no background is activated.
        fondo = Random.Range(1, ObjFondo);

        switch (fondo)
        {
            case 1:
            Fondo_1.SetActive(true);
            break;
        case 2:
            Fondo_2.SetActive(true);
                break;
        case 3:
            Fondo_3.SetActive(true);
                break;
        case 4:
            Fondo_4.SetActive(true);
                break;
            
        }
		
	}
	
	
}
