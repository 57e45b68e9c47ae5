/*
 * When the scene starts, shows one of six tutorial objects chosen at random.
 */
using UnityEngine;

public class GeneradorTutorial : MonoBehaviour {

    public GameObject Tutorial_1;
    public GameObject Tutorial_2;
    public GameObject Tutorial_3;
    public GameObject Tutorial_4;
    public GameObject Tutorial_5;
    public GameObject Tutorial_6;

    int Tutorial;
    public int ObjTutorial = 7;

	// Use this for initialization
	void Start () {

        // With the default ObjTutorial of 7, integer Random.Range yields 1 to 6, one value per
        // case. A smaller value makes the later tutorials unreachable.
        Tutorial = Random.Range(1, ObjTutorial);

        switch(Tutorial)
        {
            case 1: Tutorial_1.SetActive(true);
                break;
            case 2: Tutorial_2.SetActive(true);
                break;
            case 3: Tutorial_3.SetActive(true);
                break;
            case 4: Tutorial_4.SetActive(true);
                break;
            case 5: Tutorial_5.SetActive(true);
                break;
            case 6: Tutorial_6.SetActive(true);
                break;
        }
		
	}
	
	
}
