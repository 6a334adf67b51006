/*
 * Nods the object about its local x axis when Rotate is called, which also vibrates the device:
 * Update tilts it Angle degrees one way, then Angle degrees past the start the other way, then
 * returns to the x angle recorded in Start.
 */
using UnityEngine;

public class CameraRotator : MonoBehaviour {

	private bool enable;
	private int mode;
	private float currentAngle;
	public float Speed = 0.5f;
	public float Angle = 2f;
	public float Treshold = 1.0f;


	void Start () 
	{
		currentAngle = transform.rotation.eulerAngles.x;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(!enable) {return;}

		Vector3 axis = new Vector3(1,0,0);
		switch(mode){

		case 1:	
			transform.RotateAroundLocal(axis,-Speed*Time.deltaTime);
			// The modulo keeps the target inside 0 to 360; with currentAngle 0 and Angle 2, the
			// tilt ends once x wraps below 358.
			if (transform.rotation.eulerAngles.x < (360-Angle+currentAngle)%360){mode = 2;}
			break;
		case 2: 
			transform.RotateAroundLocal(axis,Speed*Time.deltaTime);
			if (transform.rotation.eulerAngles.x < 180+currentAngle && transform.rotation.eulerAngles.x > Angle+currentAngle){mode = 3;}			
			break;
		case 3: if (transform.rotation.eulerAngles.x > currentAngle && transform.rotation.eulerAngles.x < 180+currentAngle){ transform.RotateAroundLocal(axis,-Speed*Time.deltaTime);} else mode = 4; 	
			break;
		case 4: enable = false; break;
		}
	}

	public void Rotate()
	{
		enable = true;
		mode = 1;
		iPhoneUtils.Vibrate();
	}

}
