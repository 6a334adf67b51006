/*
 * Plays a one-shot zoom pulse on the attached camera: after Rotate, Update widens the field of
 * view past MaxFOV, narrows it below MinFOV, then settles at their midpoint.
 */
using UnityEngine;

public class CameraNewRotator : MonoBehaviour {

	private bool rotate;
	private int mode;

	public float Speed;
	public float MinFOV;
	public float MaxFOV;

	private Camera cam;
	
	void Start () 
	{
		cam = GetComponent<Camera>();		
	}

	void Update ()
	{	
		if (rotate) 
		{
			switch (mode)
			{
				case 1: cam.fieldOfView += Speed * Time.deltaTime; if(cam.fieldOfView>MaxFOV){mode = 2;}
					break;
				case 2: cam.fieldOfView -= Speed * Time.deltaTime; if(cam.fieldOfView<MinFOV){mode = 3;}
					break;
				// Example: with MinFOV 40 and MaxFOV 80, this settles near 60.
				case 3: if(cam.fieldOfView<(MinFOV+MaxFOV)/2) {cam.fieldOfView += Speed * Time.deltaTime;} else mode = 4;
					break;
				case 4: rotate = false; break;
			}
		}
	}

	public void Rotate () 
	{
		rotate = true;
		mode = 1;
	}
}
