using UnityEngine;

public class Enemy : MonoBehaviour
{
	public float Speed = 0.1f;

	void Start ()
	{

	}

	void Update ()
	{
		//Move the enemy heroe object to the left
		transform.position += Vector3.left * Speed * Time.deltaTime;

	}
}
