/*
 * Holds a fighter's health and attack values. Attacks find the opponent through
 * FightingInterface.Instance. Damage that brings health to zero or below raises the end-game flag
 * on UserInterface.instance.
 */
using UnityEngine;

public class Fighter : MonoBehaviour {

	public bool AI;
	public int Health = 100;
	public float Speed = 2f;
	public float BasicAttackDistance = 1.5f;
	public int AttackDamage = 10;
	public int SecondAttackDamage = 20;

	public void MoveForward ()
	{
		// At Speed 2 and a 0.05 s frame, a fighter moves 0.1 along its facing.
		transform.position += transform.forward * Speed * Time.deltaTime;
	}

	public void DoAttack ()
	{
		FightingInterface.Instance.GetEnemy(this).TakeDamage(AttackDamage);
	}

	public void DoSecondAttack ()
	{
		FightingInterface.Instance.GetEnemy(this).TakeDamage(SecondAttackDamage);
	}

	public void TakeDamage (int damage)
	{
		Health -= damage;
		if (Health <= 0) { UserInterface.instance.IsEndGameMenuActive = true; }
	}
}
