/*
 * Drives a computer-controlled fighter each frame unless the end-game menu is showing: it walks
 * toward the enemy found through FightingInterface until within BasicAttackDistance, then attacks
 * at AttackDelay intervals.
 */
using UnityEngine;

public class FighterAI : MonoBehaviour {
	
	public Fighter Own;

	public Fighter Enemy;
	
	public float AttackDelay = 0.75f;

	private float attackTimer;
	
	void Start ()
	{
		attackTimer = AttackDelay;
		Own = GetComponent<Fighter>();

		Enemy = FightingInterface.Instance.GetEnemy(Own);
	}
	
	void Update () 
	{
		if (UserInterface.instance.IsEndGameMenuActive) {	return;	}

		if (Vector3.Distance(transform.position,Enemy.transform.position) > Own.BasicAttackDistance)
		{
			Own.MoveForward();
		}
		else
		{
			if (attackTimer > AttackDelay)
			{
				// Picks either attack with equal odds.
				if(Random.value > 0.5f){ Own.DoAttack(); } else {Own.DoSecondAttack(); }

				attackTimer = 0.0f;
			}
			else
			{
				attackTimer += Time.deltaTime;
			}
		}
	}
}
