using UnityEngine;

public class GeneradorMeta : MonoBehaviour {

    public GameObject[] obj;
	// Use this for initialization
	void Start () {

        // Spawns one randomly chosen prefab at this object's position. An empty obj array throws
        // here.
        Instantiate(obj[Random.Range(0, obj.Length)], transform.position, Quaternion.identity);

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
