// Stand-in for the Unity engine, on System.Numerics: only what this game calls.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using static System.MathF;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public static class Unity {
	extension (Vector3 v) {
		public static Vector3 forward => Vector3.UnitZ;
		public float x => v.X;
	}
	extension (Quaternion q) {
		// Degrees in 0 to 360 of turns about z, then x, then y.
		public Vector3 eulerAngles => new(Deg(Asin(2*(q.W*q.X-q.Y*q.Z))), Deg(Atan2(2*(q.W*q.Y+q.X*q.Z), 1-2*(q.X*q.X+q.Y*q.Y))), Deg(Atan2(2*(q.W*q.Z+q.X*q.Y), 1-2*(q.X*q.X+q.Z*q.Z))));
	}
	static float Deg (float radians) => (radians*180/PI % 360 + 360) % 360;
}

public class Transform {
	public Vector3 position;
	public Quaternion rotation = Quaternion.Identity;
	public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
	public void RotateAroundLocal (Vector3 axis, float radians) => rotation *= Quaternion.CreateFromAxisAngle(axis, radians);
	public void RotateAround (Vector3 point, Vector3 axis, float degrees) {
		var turn = Quaternion.CreateFromAxisAngle(axis, degrees*PI/180);
		position = point + Vector3.Transform(position - point, turn);
		rotation = turn * rotation;
	}
}

public class GameObject {
	public static List<GameObject> scene = new();
	public string name;
	public Transform transform = new();
	List<MonoBehaviour> parts = new();
	public GameObject (string name) { this.name = name; scene.Add(this); }
	public T AddComponent<T> () where T : MonoBehaviour, new() {
		var part = new T { gameObject = this };
		parts.Add(part);
		part.Call("Awake");
		return part;
	}
	public T GetComponent<T> () => parts.OfType<T>().FirstOrDefault();
	public static void Frame (float deltaTime) {
		Time.deltaTime = deltaTime;
		foreach (var part in scene.ToArray().SelectMany(o => o.parts).Where(p => scene.Contains(p.gameObject))) {
			if (!part.started) { part.started = true; part.Call("Start"); }
			part.Call("Update");
		}
	}
}

public class MonoBehaviour {
	public GameObject gameObject;
	/// <summary>
	/// This removes the object from the scene at once, unlike Unity, which delays destruction until
	/// after the current Update loop.
	/// </summary>
	public static void Destroy (GameObject obj) => GameObject.scene.Remove(obj);
	/// <summary>
	/// This makes a new object with only the name, position and rotation, unlike Unity, which also
	/// copies the original's components.
	/// </summary>
	public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) =>
		new(original.name + "(Clone)") { transform = new() { position = position, rotation = rotation } };
	public Transform transform => gameObject.transform;
	public T GetComponent<T> () => gameObject.GetComponent<T>();
	internal bool started;
	internal void Call (string method, params object[] args) => GetType().GetMethod(method, Instance | NonPublic)?.Invoke(this, args);
}

public class Camera : MonoBehaviour { public float fieldOfView = 60; }
public class Collision { public GameObject gameObject; }
public static class Time { public static float deltaTime; }
public static class Random { public static float value => System.Random.Shared.NextSingle(); }
public static class iPhoneUtils { public static int vibrations; public static void Vibrate () => vibrations++; }
