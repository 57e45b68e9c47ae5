/*
 * Awake destroys any object named MusicaFondo; Start then plays one clip picked at random from
 * MisCanciones through the attached AudioSource.
 */
using UnityEngine;

public class GeneradorSonido : MonoBehaviour {

    public AudioClip[] MisCanciones;



    void Awake()
    {
      
        GameObject MusicaFondo = GameObject.Find("MusicaFondo");
        Destroy(MusicaFondo);
        
    }

    void Start()
    {
        RandomSong();
    }
     void RandomSong()
    {
        // Integer Random.Range excludes Length, so any index from 0 to Length - 1 can be picked.
        int numero = Random.Range(0, MisCanciones.Length);
        GetComponent<AudioSource>().clip = MisCanciones[numero];
        GetComponent<AudioSource>().Play();
    }
	// Update is called once per frame
	void Update () {
	
	}
}
