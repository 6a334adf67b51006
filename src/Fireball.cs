/*
 * Moves a projectile along world z, reversed when Inverse is set, and removes it after about one
 * second; hitting a Fighter whose AI flag is set deals Damage, spawns Explosion and destroys the
 * projectile.
 */
using UnityEngine;

public class Fireball : MonoBehaviour {

	private float Lifetime = 1.0f;
	public float Speed;
	public int Damage;
	public GameObject Explosion;
	private float lifetimer;

	public bool Inverse;
		
	void Start ()
	{
		
	}
	
	void Update ()
	{
		if(lifetimer > Lifetime){Destroy(gameObject); }  else  {lifetimer += Time.deltaTime;}

		transform.position += (!Inverse?Vector3.forward:-Vector3.forward) * Speed * Time.deltaTime;
	}

	void OnCollisionEnter(Collision other) 
	{
		if (other.gameObject.GetComponent<Fighter>()?.AI == true) 
		{
			other.gameObject.GetComponent<Fighter>().TakeDamage(Damage);
			Instantiate(Explosion,transform.position,transform.rotation);
			Destroy(gameObject);		
		}
	}
} 
