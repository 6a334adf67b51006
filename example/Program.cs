// Plays the host: the scene, its frames, the button presses and the collisions.
using UnityEngine;

public class Program {

	/// <summary>
	/// These are shared statics. The tests reach them through a static import, and each Build
	/// replaces them.
	/// </summary>
	public static Fighter player, ai;
	public static Fireball ball;
	public static Camera cam;
	public static RotatorScript spinner;

	public static void Build ()
	{
		// Emptying the scene first lets Build run again, as every test does. The two static
		// instances are then reset by the Awake calls that AddComponent makes below.
		GameObject.scene.Clear();
		new GameObject("UserInterface").AddComponent<UserInterface>();
		// This is made before the fighters, so its Awake has set FightingInterface.Instance before
		// any attack asks it for an enemy.
		var fights = new GameObject("FightingInterface").AddComponent<FightingInterface>();
		fights.Player1 = player = new GameObject("Player").AddComponent<Fighter>();
		fights.Player2 = ai = new GameObject("AI").AddComponent<Fighter>();
		ai.AI = true;
		// Six along +Z, facing the player.
		ai.transform.RotateAround(new(0,0,3), Vector3.UnitY, 180);
		ai.gameObject.AddComponent<FighterAI>();
		ball = new GameObject("Fireball").AddComponent<Fireball>();
		// These fields are set after AddComponent, so any Awake sees the defaults, while Start,
		// which runs on the first Frame, sees these values.
		ball.Speed = 10;
		ball.Damage = 15;
		ball.Explosion = new GameObject("Explosion");
		cam = new GameObject("Camera").AddComponent<Camera>();
		var shake = cam.gameObject.AddComponent<CameraRotator>();
		shake.Speed = 0.1f;
		shake.Rotate();
		var zoom = cam.gameObject.AddComponent<CameraNewRotator>();
		zoom.Speed = 20;
		zoom.MinFOV = 50;
		zoom.MaxFOV = 70;
		zoom.Rotate();
		spinner = new GameObject("Spinner").AddComponent<RotatorScript>();
		spinner.Speed = 90;
	}

	// A frame, then the collisions the physics would report.
	public static void Step ()
	{
		// At 0.05 s per frame, there are 20 frames a second.
		GameObject.Frame(0.05f);
		// The scene check is repeated for each target: if a hit removes the ball's object, the
		// later targets in the same step get no report.
		foreach (var other in new MonoBehaviour[] { player, ai, spinner }) {
			if (GameObject.scene.Contains(ball.gameObject) && Vector3.Distance(ball.transform.position, other.transform.position) < 1) {
				ball.Call("OnCollisionEnter", new Collision { gameObject = other.gameObject });
			}
		}
	}

	static void Main ()
	{
		Build();
		// 240 frames at 0.05 s make 12 seconds, printed every 5 frames, which is every quarter
		// second; frame / 20f gives the time, so frame 40 prints 2s.
		for (int frame = 1; frame <= 240; frame++) {
			Step();
			if (frame % 5 == 0) {
				System.Console.WriteLine($"{frame / 20f}s health {player.Health}/{ai.Health} AI z {ai.transform.position.Z:0.00} tilt {cam.transform.rotation.eulerAngles.x:0.0} fov {cam.fieldOfView:0.0} spin {spinner.transform.rotation.eulerAngles.Y:0} vibrations {iPhoneUtils.vibrations} menu {UserInterface.instance.IsEndGameMenuActive}");
			}
		}
	}
}
