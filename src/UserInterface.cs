/*
 * Publishes the latest instance statically and holds the end-game menu flag.
 */
using UnityEngine;

public class UserInterface : MonoBehaviour {

	public static UserInterface instance;

	public bool IsEndGameMenuActive;

	void Awake ()
	{
		instance = this;
	}
}
