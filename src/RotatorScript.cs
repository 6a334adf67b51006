/*
 * Spins the object in place about world up, Speed degrees per second.
 */
using UnityEngine;

public class RotatorScript : MonoBehaviour {

	public float Speed;
		
	void Start ()
	{
		
	}
	
	void Update ()
	{
		transform.RotateAround(transform.position, new Vector3(0f,1f,0f),Speed * Time.deltaTime);
	}
}
