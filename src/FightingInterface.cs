/*
 * Publishes the latest instance statically and pairs the fighters: Player1 gets Player2, and any
 * other fighter gets Player1.
 */
using UnityEngine;

public class FightingInterface : MonoBehaviour {

	public static FightingInterface Instance;

	public Fighter Player1;
	public Fighter Player2;

	void Awake ()
	{
		Instance = this;
	}

	public Fighter GetEnemy (Fighter own)
	{
		return own == Player1 ? Player2 : Player1;
	}
}
