/*
 * Activates one of ten background objects, chosen at random when the scene starts. Each Fondo_n
 * and its Fondo_n_n variant are separate cases with equal odds.
 */
using UnityEngine;

public class GeneradorFondoLLuvia : MonoBehaviour {

    public GameObject Fondo_1;
    public GameObject Fondo_1_1;
    public GameObject Fondo_2;
    public GameObject Fondo_2_2;
    public GameObject Fondo_3; 
    public GameObject Fondo_3_3;
    public GameObject Fondo_4;
    public GameObject Fondo_4_4;
    public GameObject Fondo_5;
    public GameObject Fondo_5_5;

    int fondo;
    public int ObjFondo = 11;

    // Use this for initialization
    void Start()
    {

        // Integer Random.Range excludes its maximum, so the default ObjFondo of 11 gives 1 to 10,
        // matching the ten cases. A lower value removes the highest cases; for example, 9 limits
        // the pick to Fondo_1 through Fondo_4_4.
        fondo = Random.Range(1, ObjFondo);

        switch (fondo)
        {
            // Odd numbers select the base Fondo_n and even numbers select its Fondo_n_n variant.
            case 1:
                Fondo_1.SetActive(true);
                break;
            case 2:
                Fondo_1_1.SetActive(true);
                break;
            case 3:
                Fondo_2.SetActive(true);
                break;
            case 4:
                Fondo_2_2.SetActive(true);
                break;
            case 5: 
                Fondo_3.SetActive(true);
                break;
            case 6: 
                Fondo_3_3.SetActive(true);
                break;
            case 7:
                Fondo_4.SetActive(true);
                break;
            case 8:
                Fondo_4_4.SetActive(true);
                break;
            case 9:
                Fondo_5.SetActive(true);
                break;
            case 10:
                Fondo_5_5.SetActive(true);
                break;

        }

    }


}
